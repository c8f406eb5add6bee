/*
 * Builds a consolidated account statement for one dealer name over a chosen date range and shows
 * it in a read-only grid with a running balance. Changing either date editor or the dealer lookup
 * calls raporla, which checks that both dates are set and then runs gridDoldur. gridDoldur
 * recreates the shared scratch table tmpTable and lets eight reader methods append rows from
 * shipments, returns, cash, card, counter sales, cheques and material movements. It then copies
 * those rows into dtCariEkstresiSube sorted by date while accumulating _sonBakiye. The print link
 * adds a header with the firm title and date range and a footer with per-product given and taken
 * quantities, and a combo button prints one statement per dealer linked to the chosen distribution
 * units.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using SolviRo;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.Utils;
using System.Drawing.Drawing2D;
using DorneNo;
using DorneNo.FKMDataset;
using System.Diagnostics;

namespace DorneNo.Tanimlamalar
{
    /// <summary>
    /// Form holding the statement state: the dealer name, the dealer type and card type from the
    /// constructor, the scratch table and the running balance. Every reader method writes into
    /// tmpTable, so each one needs gridDoldur to have created that table first.
    /// </summary>
    public class frmBayiEkstreKonsolide : DevExpress.XtraEditors.XtraForm
    {
        public string _BayiAdi;
        /// <summary>
        /// Passed to FillByBayiCinsiForKonsolide in Load to choose which dealers the lookup offers.
        /// </summary>
        int _bayiTip;
        /// <summary>
        /// Compared with khIslemKaynagiTipi in the cash, card and cheque queries, so only cash-book
        /// entries of this source type are read.
        /// </summary>
        string _kartTipi;
        /// <summary>
        /// Scratch table whose columns are added by name only, so they hold text. gridDoldur
        /// replaces it on each rebuild, and a reader called before the first rebuild would hit a
        /// null table in NewRow.
        /// </summary>
        DataTable tmpTable = null;
        /// <summary>
        /// Running balance: each sorted row adds its tutar and subtracts its tahsilat through
        /// bakiyeHesapla.
        /// </summary>
        decimal _sonBakiye = 0;
        /// <summary>
        /// Stores the three arguments. The translation call follows InitializeComponent because it
        /// works on the controls that method creates.
        /// </summary>
        public frmBayiEkstreKonsolide(int bayiTip, string bayiAdi, string kartTipi)
        {
            _bayiTip = bayiTip;
            _BayiAdi = bayiAdi;
            _kartTipi = kartTipi;
            
            InitializeComponent();
            DorneNo.Class.DilDonustur.ControlCevir("DorneNo", "frmBayiEkstreKonsolide", this);
        }
         
        /// <summary>
        /// Translates captions, then saves the designer layout under the '_orj' registry key before
        /// restoring the user's saved layout, so yerleşimiSıfırla can return to the designer
        /// default.
        /// </summary>
        private void frmCariExtre_Load(object sender, EventArgs e)
        {
            frmLanguageTranslates.TranslateForm(this, AD_Global.Lang);
            frmLanguageTranslates.TranslateGridView(this.Name, gridCariEkstre, AD_Global.Lang);
            frmLanguageTranslates.TranslateBarManager(this.Name, barManager1, AD_Global.Lang);
            gridCariEkstre.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_CariEkstreKonsolide_orj");
            gridCariEkstre.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_CariEkstreKonsolide");
            // Fills the distribution-unit list used by the print-by-unit combo, and the dealer
            // lookup filtered by _bayiTip.
            this.frDagitimBirimleriTableAdapter.FillBy(this.fKMDagitimBirimleriDS.frDagitimBirimleri);
            this.frBayiFirinFabrikaTableAdapter.FillByBayiCinsiForKonsolide(this.fKMBayiMasterDataSet.frBayiFirinFabrika, _bayiTip);
            
            // Handlers are attached at the end of Load. Both date editors share one handler, so
            // changing either date rebuilds the statement.
            barBaslangic.EditValueChanged += new EventHandler(barBaslangic_EditValueChanged);
            barBitis.EditValueChanged += new EventHandler(barBaslangic_EditValueChanged);
            lookUpBayiKodu.EditValueChanged += new EventHandler(lookUpBayiKodu_EditValueChanged);
        }

        /// <summary>
        /// Stores the current grid layout under the user key that Load restores the next time the
        /// form opens.
        /// </summary>
        private void frmBayiEkstre_FormClosed(object sender, FormClosedEventArgs e)
        {
            gridCariEkstre.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_CariEkstreKonsolide");
        }

        /// <summary>
        /// Adds one row per shipment line that has returns in the date range. The SQL sums normal
        /// and stale returns: 4 and 1 units worth 20 and 5 give alinanMiktar 5 and tahsilat 25. The
        /// amount is a credit, so it lowers the running balance. Dealer and sub-dealer columns are
        /// left unset here, and decimal.Parse raises an exception if a price or quantity comes back
        /// empty.
        /// </summary>
        private void sevkiyatIadeCek()
        {
            SqlParameter[] prm = new SqlParameter[3] {        
            Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime,barBaslangic.EditValue),
            Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime,barBitis.EditValue),
            Genel.baglanti.SetParameter("@bayiAdi", SqlDbType.NVarChar,_BayiAdi)};
            DataTable dt = new DataTable();
            string seg = "";
            StringBuilder sblKomut = new StringBuilder();
            sblKomut.Append("  select frBayiNo,frBayiAdi, DagitimBirimiAdi, dbo.TARIHDONUSTUR(servisTarihi) as tarih,urunNO,urunAdi,ondalikFiyati,");
            sblKomut.Append("(iadeMiktari + bayatIadeMiktari) AS iadeMiktari,(toplamIadeTutari + toplamBayatIadeTutari) AS toplamIadeTutari, ");
            // The delivery note number is 'seri-sira', or empty when the sequence number is empty.
            sblKomut.Append("(CASE WHEN irsaliyeSiraNo = '' THEN '' ELSE irsaliyeSeriNo + '-' + irsaliyeSiraNo END) AS irsaliyeNo, subeKodu ");
            sblKomut.Append(" from frSevkiyat where frBayiAdi = @bayiAdi and (iadeMiktari<>0 OR bayatIadeMiktari<>0) ");
            // Both sides of the range test pass through dbo.KISATARIH, and BETWEEN includes both
            // bounds.
            sblKomut.Append(" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ");
            seg = sblKomut.ToString();
            dt = Genel.baglanti.dtVeriGoster(seg, prm, false);
            DataRow row = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                row = tmpTable.NewRow();
                row["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                // The ' İade' suffix marks return rows. The footer takes aciklama from the first
                // row it meets for a product as that product's name, so a return row can supply
                // the name.
                row["aciklama"] = dt.Rows[i]["urunAdi"].ToString() + " İade";
                row["dagitimBirimi"] = dt.Rows[i]["DagitimBirimiAdi"].ToString();
                row["urunKodu"] = dt.Rows[i]["urunNO"].ToString();
                row["aciklama2"] = dt.Rows[i]["irsaliyeNo"].ToString();
                row["fiyati"] = decimal.Parse(dt.Rows[i]["ondalikFiyati"].ToString());
                row["alinanMiktar"] = decimal.Parse(dt.Rows[i]["iadeMiktari"].ToString());
                row["tahsilat"] = decimal.Parse(dt.Rows[i]["ToplamIadeTutari"].ToString());
                // Zero debit and zero given quantity, so a return row only credits the account.
                row["tutar"] = 0;
                row["verilenMiktar"] = 0;
                row["subeKodu"] = dt.Rows[i]["subeKodu"].ToString().Trim();
                tmpTable.Rows.Add(row);
            }
            dt = null;

        }

        /// <summary>
        /// Adds one row per shipment line with a positive sale quantity or a collection amount.
        /// Each numeric field that comes back empty (DBNull renders as an empty string) is stored
        /// as 0 instead of being parsed. The sale amount goes to tutar and the collection to
        /// tahsilat, so one row can both debit and credit.
        /// </summary>
        private void SevkiyatlariOku()
        {
            SqlParameter[] prm = new SqlParameter[3] {        
            Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime,barBaslangic.EditValue),
            Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime,barBitis.EditValue),
            Genel.baglanti.SetParameter("@bayiAdi", SqlDbType.NVarChar,_BayiAdi)};
            DataTable dt = new DataTable();
            string seg = "";
            StringBuilder sblKomut = new StringBuilder();
            sblKomut.Append("  select frBayiNo,frBayiAdi,DagitimBirimiAdi,dbo.TARIHDONUSTUR(servisTarihi) AS tarih,urunNO,urunAdi,ondalikFiyati,satisMiktari,toplamTutar, tahsilatTutari, ");
            sblKomut.Append("(CASE WHEN irsaliyeSiraNo = '' THEN '' ELSE irsaliyeSeriNo + '-' + irsaliyeSiraNo END) AS irsaliyeNo, subeKodu ");
            sblKomut.Append(" from frSevkiyat where frBayiAdi = @bayiAdi and (satisMiktari>0 OR tahsilatTutari>0) ");
            sblKomut.Append(" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ");
            seg = sblKomut.ToString();
            dt = Genel.baglanti.dtVeriGoster(seg, prm, false);
            DataRow row = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                row = tmpTable.NewRow();
                // altBayi columns hold the individual shipment dealer's number and name. bayiKodu
                // is fixed at 0 and bayiAdi is the selected dealer name.
                row["altBayiKodu"] = dt.Rows[i]["frBayiNo"].ToString();
                row["altBayiAdi"] = dt.Rows[i]["frBayiAdi"].ToString();
                row["bayiKodu"] = 0;
                row["bayiAdi"] = _BayiAdi.ToString();
                row["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                row["aciklama"] = dt.Rows[i]["urunAdi"].ToString();
                row["aciklama2"] = dt.Rows[i]["irsaliyeNo"].ToString();
                row["urunKodu"] = dt.Rows[i]["urunNO"].ToString();
                row["dagitimBirimi"] = dt.Rows[i]["DagitimBirimiAdi"].ToString();
                if (dt.Rows[i]["ondalikFiyati"].ToString() != "")
                {
                    row["fiyati"] = decimal.Parse(dt.Rows[i]["ondalikFiyati"].ToString());
                }
                else
                {
                    row["fiyati"] = 0;
                }
                if (dt.Rows[i]["satisMiktari"].ToString() != "")
                {
                    row["verilenMiktar"] = decimal.Parse(dt.Rows[i]["satisMiktari"].ToString());
                }
                else
                {
                    row["verilenMiktar"] = 0;
                }
                row["alinanMiktar"] = 0;
                if (dt.Rows[i]["toplamTutar"].ToString() != "")
                {
                    row["tutar"] = decimal.Parse(dt.Rows[i]["toplamTutar"].ToString());
                }
                else
                {
                    row["tutar"] = 0;
                }
                if (dt.Rows[i]["tahsilatTutari"].ToString() != "")
                {
                    row["tahsilat"] = decimal.Parse(dt.Rows[i]["tahsilatTutari"].ToString());
                }
                else
                {
                    row["tahsilat"] = 0;
                }
                row["subeKodu"] = dt.Rows[i]["subeKodu"].ToString().Trim();
                tmpTable.Rows.Add(row);
            }
            dt= null;
            

        }

        /// <summary>
        /// Adds cheque movements from the two named cash books whose source is one of the dealer's
        /// records and whose source type equals _kartTipi. The WHERE clause tests cek.bayiID, so
        /// movements without a matching cheque row drop out even though the join is LEFT.
        /// </summary>
        private void CektahsilatiCek()
        {
            SqlParameter[] prm = new SqlParameter[4] {        
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime,barBaslangic.EditValue),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime,barBitis.EditValue),
                Genel.baglanti.SetParameter("@kartTipi", SqlDbType.NVarChar,_kartTipi),
                Genel.baglanti.SetParameter("@bayiAdi", SqlDbType.NVarChar,_BayiAdi)};
            DataTable dt = dt = Genel.baglanti.dtVeriGoster("select "
              +"   dbo.TARIHDONUSTUR(kasa.khIslemTarihi) as tarih,"
              +"   kasa.khIslemTutari as tutar,"
              +"   kasa.khAciklama,"
              +"   kasa.khIslemKaynagiID,"
              +"   kasa.khIslemKaynagiText,"
              +"   kasa.khIslemTuru,"
              +" cek.durum, khSubeKodu from frKasaHareketleri kasa LEFT JOIN frCek AS cek ON cek.kasaHareketiId = kasa.khID where "
              +"   (kasa.khKasa='Günlük Kasa' or kasa.khKasa='Ana Kasa') and "
              +"   kasa.khIslemKaynagiTipi = @kartTipi and "
              +"   kasa.khIslemKaynagiID IN (SELECT ID FROM frBayiFirinFabrika WHERE firinBayi = @bayiAdi) and "
              +"   kasa.khIslemTipi = 'Çek' and "
              +"   cek.bayiID = kasa.khIslemKaynagiID and "
              + " dbo.KISATARIH(dbo.TARIHDONUSTUR(kasa.khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ",prm, false);
            DataRow row = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                row = tmpTable.NewRow();
                row["altBayiKodu"] = dt.Rows[i]["khIslemKaynagiID"].ToString();
                row["altBayiAdi"] = dt.Rows[i]["khIslemKaynagiText"].ToString();
                row["bayiKodu"] =0;
                row["bayiAdi"] = _BayiAdi.ToString();
                row["urunKodu"] = 0;
                row["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                // A cancelled cheque still appears, with its status and amount in the text, but it
                // puts zero in both amount columns, so the balance does not change.
                if (dt.Rows[i]["durum"].ToString() == "İPTAL")
                {
                    row["aciklama"] = dt.Rows[i]["durum"].ToString() + " " + dt.Rows[i]["tutar"].ToString() + " Tutarlık Çek İşlemi ";
                    row["fiyati"] = 0;
                    if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                    {
                        row["tahsilat"] = 0;
                        row["tutar"] = 0;
                    }
                    else
                    {
                        row["tutar"] = 0;
                        row["tahsilat"] = 0;
                    }
                }
                else
                {
                    // Otherwise an income ('Gelir') movement is a collection and any other type is
                    // a debit. A Gelir movement of 1500 gives tahsilat 1500 and lowers the balance
                    // by 1500.
                    row["aciklama"] = dt.Rows[i]["khAciklama"].ToString() + " Çek ile ";
                    row["fiyati"] = 0;
                    if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                    {
                        row["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                        row["tutar"] =0;
                    }
                    else
                    {
                        row["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                        row["tahsilat"] = 0;
                    }
                }
                // Cheque rows carry no distribution unit or quantities and have urunKodu 0, so the
                // footer's product table skips them.
                row["dagitimBirimi"] = "";
                row["verilenMiktar"] = 0;
                row["alinanMiktar"] = 0;
                row["subeKodu"] = dt.Rows[i]["khSubeKodu"].ToString().Trim();
                tmpTable.Rows.Add(row);
            }
            dt = null;
           
        }

        /// <summary>
        /// Adds cheques in status 'ÖDENDİ' or 'CİRO' whose ciroID belongs to the dealer, dated by
        /// kesideTarihi. The amount goes to tutar, so these cheques raise the balance. The SQL
        /// builds the description from the account and serial numbers.
        /// </summary>
        private void CekCiroOku()
        {
            SqlParameter[] prm = new SqlParameter[3] {        
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime,barBaslangic.EditValue),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime,barBitis.EditValue),
                Genel.baglanti.SetParameter("@bayiAdi", SqlDbType.NVarChar,_BayiAdi)};
            DataTable dt = dt = Genel.baglanti.dtVeriGoster("select "
              + "   dbo.KISATARIH(frCek.kesideTarihi) as tarih,"
              + "   frCek.tutar,"
              + "   (hesapNo + '-' + seriNo + ' nolu çek') AS aciklama from frCek where "
              + "    (frCek.durum = 'ÖDENDİ' OR frCek.durum = 'CİRO') AND "
              + "    frCek.ciroID IN (SELECT ID FROM frBayiFirinFabrika WHERE firinBayi = @bayiAdi) AND "
              + "    dbo.KISATARIH(frCek.kesideTarihi) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ",prm,false);
            DataRow row = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                row = tmpTable.NewRow();
                row["altBayiKodu"] = 0;
                row["altBayiAdi"] = _BayiAdi.ToString();
                row["bayiKodu"] = 0;
                row["bayiAdi"] = _BayiAdi.ToString();
                row["urunKodu"] = 0;
                row["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                // The description and amount are copied as objects. The text columns of tmpTable
                // keep their string form for the later parse in gridDoldur.
                row["aciklama"] = dt.Rows[i]["aciklama"];
                row["fiyati"] = 0;
                row["tutar"] = dt.Rows[i]["tutar"];
                row["tahsilat"] = 0;
                row["dagitimBirimi"] = "";
                row["verilenMiktar"] = 0;
                row["alinanMiktar"] = 0;
                row["subeKodu"] = "";
                tmpTable.Rows.Add(row);
            }
            dt = null;
            
        }

        /// <summary>
        /// Adds cash movements for the dealer, leaving out entries from the distribution-unit and
        /// POS kasa types. The query groups by the raw timestamp, description, source, type and
        /// branch and sums the amount. Two 'Gelir' entries of 50 and 30 that match in every grouped
        /// column come back as one row with tahsilat 80.
        /// </summary>
        private void tahsilatCek()
        {
            SqlParameter[] prm = new SqlParameter[4] {        
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime,barBaslangic.EditValue),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime,barBitis.EditValue),
                Genel.baglanti.SetParameter("@kartTipi", SqlDbType.NVarChar,_kartTipi),
                Genel.baglanti.SetParameter("@bayiAdi", SqlDbType.NVarChar,_BayiAdi)};
            DataTable dt = Genel.baglanti.dtVeriGoster("select "
              +"   dbo.TARIHDONUSTUR(khIslemTarihi) as tarih,"
              +"   sum(khIslemTutari) as tutar,"
              +"   khAciklama,khIslemKaynagiID," 
              +"   khIslemKaynagiText,khIslemTuru,khSubeKodu from frKasaHareketleri where "
              +"   khIslemKaynagiTipi=@kartTipi and "
              +"   khIslemKaynagiID IN (SELECT ID FROM frBayiFirinFabrika WHERE firinBayi = @bayiAdi) and "
              +"   khIslemTipi='Nakit' and khKasaTipi<>'Dağıtım Birimi' AND khKasaTipi<>'POS Kasası' "
              +" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) "
              +" group by "
              +"   khIslemTarihi,"
              +"   khAciklama,"
              +"   khIslemKaynagiID,"
              +"   khIslemKaynagiText,"
              +"   khIslemTuru,khSubeKodu",prm,false);
            DataRow row = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                row = tmpTable.NewRow();
                row["altBayiKodu"] = dt.Rows[i]["khIslemKaynagiID"].ToString();
                row["altBayiAdi"] = dt.Rows[i]["khIslemKaynagiText"].ToString();
                row["bayiKodu"] = 0;
                row["bayiAdi"] = _BayiAdi.ToString();
                row["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                row["urunKodu"] = 0;
                row["aciklama"] = dt.Rows[i]["khAciklama"].ToString() + " Nakit İşlem";
                row["dagitimBirimi"] = "";
                row["fiyati"] = 0;
                row["verilenMiktar"] = 0;
                row["alinanMiktar"] = 0;
                // Income becomes a collection that lowers the balance; any other type is a debit
                // in tutar.
                if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                {
                    row["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    row["tutar"] = 0;
                }
                else
                {
                    row["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    row["tahsilat"] = 0;
                }
                row["subeKodu"] = dt.Rows[i]["khSubeKodu"].ToString().Trim();
                tmpTable.Rows.Add(row);
            }
            dt = null;
        }
         
        /// <summary>
        /// Same shape as tahsilatCek but for 'Kredi Kartı' entries. Only the distribution-unit kasa
        /// type is excluded, so card entries from a POS kasa are included.
        /// </summary>
        private void krediKartiCek()
        {
            SqlParameter[] prm = new SqlParameter[4] {        
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime,barBaslangic.EditValue),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime,barBitis.EditValue),
                Genel.baglanti.SetParameter("@kartTipi", SqlDbType.NVarChar,_kartTipi),
                Genel.baglanti.SetParameter("@bayiAdi", SqlDbType.NVarChar,_BayiAdi)};
            DataTable dt = Genel.baglanti.dtVeriGoster("select "
              + "   dbo.TARIHDONUSTUR(khIslemTarihi) as tarih,"
              + "   sum(khIslemTutari) as tutar,"
              + "   khAciklama,khIslemKaynagiID,"
              + "   khIslemKaynagiText,khIslemTuru,khSubeKodu from frKasaHareketleri where "
              + "   khIslemKaynagiTipi=@kartTipi and "
              + "   khIslemKaynagiID IN (SELECT ID FROM frBayiFirinFabrika WHERE firinBayi = @bayiAdi) and "
              + "   khIslemTipi='Kredi Kartı' and khKasaTipi<>'Dağıtım Birimi' "
              +" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) "
              + " group by "
              + "   khIslemTarihi,"
              + "   khAciklama,"
              + "   khIslemKaynagiID,"
              + "   khIslemKaynagiText,"
              + "   khIslemTuru,khSubeKodu",prm,false);
            DataRow row = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                row = tmpTable.NewRow();
                row["altBayiKodu"] = dt.Rows[i]["khIslemKaynagiID"].ToString();
                row["altBayiAdi"] = dt.Rows[i]["khIslemKaynagiText"].ToString();
                row["bayiKodu"] = 0;
                row["bayiAdi"] = _BayiAdi.ToString();
                row["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                row["aciklama"] = dt.Rows[i]["khAciklama"].ToString() + " Kredi Kartı";
                row["urunKodu"] =0;
                row["dagitimBirimi"] = "";
                row["fiyati"] = 0;
                row["verilenMiktar"] = 0;
                row["alinanMiktar"] = 0;
                // Same income/debit split as the cash reader: 'Gelir' credits tahsilat and
                // anything else debits tutar.
                if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                {
                    row["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    row["tutar"] = 0;
                }
                else
                {
                    row["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    row["tahsilat"] = 0;
                }
                row["subeKodu"] = dt.Rows[i]["khSubeKodu"].ToString().Trim();
                tmpTable.Rows.Add(row);
            }
            dt = null;
        }

        /// <summary>
        /// Adds counter-sale lines that are not cancelled for any customer record under the dealer
        /// name. The receipt number goes into the description and the waiter's name into the
        /// dagitimBirimi column. The product ID goes to urunKodu, so these rows count in the
        /// footer's per-product totals.
        /// </summary>
        private void TezgahSatisOku()
        {
            DataTable tblCariHareketler = new DataTable();
            SqlParameter[] prm = new SqlParameter[3] {        
                Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime,barBaslangic.EditValue),
                Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime,barBitis.EditValue),
                Genel.baglanti.SetParameter("@bayiAdi", SqlDbType.NVarChar,_BayiAdi)};
            tblCariHareketler = Genel.baglanti.dtVeriGoster("select "
              + "    frTezgahSatis.fisID,"
              + "    dbo.KISATARIH(frTezgahSatis.islemTarihi) AS tarih,"
              + "    frPersonel.adi + ' ' + frPersonel.soyadi AS garson,"
              + "    frTezgahSatis.urunID,"
              + "    frUrun.urunAdi,"
              + "    frTezgahSatis.miktar,"
              + "    frTezgahSatis.birimFiyat,"
              + "    frTezgahSatis.tutar, frTezgahSatis.subeKodu from frTezgahSatis LEFT JOIN frPersonel ON frPersonel.personel_ID = frTezgahSatis.garsonID LEFT JOIN frUrun ON frUrun.urunID = frTezgahSatis.urunID where "
              + "    frTezgahSatis.musteriID IN (SELECT ID FROM frBayiFirinFabrika WHERE firinBayi = @bayiAdi) AND frTezgahSatis.iptal = 0 AND "
              + "    dbo.KISATARIH(frTezgahSatis.islemTarihi) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ", prm, false);
            DataRow row = null;
            for (int i = 0; i < tblCariHareketler.Rows.Count; i++)
            {
                row = tmpTable.NewRow();
                row["altBayiKodu"] = 0;
                row["altBayiAdi"] = _BayiAdi.ToString();
                row["bayiKodu"] =0;
                row["bayiAdi"] = _BayiAdi.ToString();
                row["tarih"] = Convert.ToDateTime(tblCariHareketler.Rows[i]["tarih"]);
                row["aciklama"] = tblCariHareketler.Rows[i]["fisID"].ToString() + " NOLU TEZGAH SATIŞI";
                // The product ID is copied as an object. gridDoldur later turns it into the long
                // passed to the typed row.
                row["urunKodu"] = tblCariHareketler.Rows[i]["urunID"];
                row["dagitimBirimi"] = tblCariHareketler.Rows[i]["garson"].ToString();
                row["fiyati"] = decimal.Parse(tblCariHareketler.Rows[i]["birimFiyat"].ToString());
                row["verilenMiktar"] = decimal.Parse(tblCariHareketler.Rows[i]["miktar"].ToString());
                row["tutar"] = decimal.Parse(tblCariHareketler.Rows[i]["tutar"].ToString());
                row["tahsilat"] = 0;
                row["alinanMiktar"] = 0;
                row["subeKodu"] = tblCariHareketler.Rows[i]["subeKodu"].ToString().Trim();
                tmpTable.Rows.Add(row);
            }
            tblCariHareketler = null;
        }

        private void MalzemeHareketleriOku()
        {
            DataTable tblCariHareketler = new DataTable();
            string strZ = "";
            StringBuilder sbl = new StringBuilder();
            sbl.Append("  select * from frMalzemeHareket where kaynakID IN (SELECT ID FROM frBayiFirinFabrika WHERE firinBayi = @bayiAdi) and (kaynakTipi='Fatura' OR kaynakTipi='İrsaliye') ");
            // The bounds are written as yyyyMMdd literals, for example 20240305, the upper one
            // being the day after the end date, so whole days are compared as the other readers do.
            if (barBaslangic.EditValue != null)
                sbl.Append(" AND islemTarihi >='" + DateTime.Parse(barBaslangic.EditValue.ToString()).Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'");
            if (barBitis.EditValue != null)
                sbl.Append(" AND islemTarihi <'" + DateTime.Parse(barBitis.EditValue.ToString()).Date.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'");
            strZ = sbl.ToString();
            SqlParameter[] prm = new SqlParameter[1] {
                Genel.baglanti.SetParameter("@bayiAdi", SqlDbType.NVarChar,_BayiAdi)};
            tblCariHareketler = Genel.baglanti.dtVeriGoster(strZ, prm, false);
            DataRow row = null;
            for (int i = 0; i < tblCariHareketler.Rows.Count; i++)
            {
                row = tmpTable.NewRow();
                row["altBayiKodu"] = tblCariHareketler.Rows[i]["kaynakID"].ToString();
                // The movement's own description fills both altBayiAdi and aciklama.
                row["altBayiAdi"] = tblCariHareketler.Rows[i]["aciklama"].ToString();
                row["bayiKodu"] = 0;
                row["bayiAdi"] = _BayiAdi.ToString();
                row["tarih"] = Convert.ToDateTime(tblCariHareketler.Rows[i]["islemTarihi"].ToString());
                row["aciklama"] = tblCariHareketler.Rows[i]["aciklama"].ToString();
                // urunKodu 0 keeps material movements out of the footer's product table.
                row["urunKodu"] =0;
                row["dagitimBirimi"] = "";
                row["fiyati"] = decimal.Parse(tblCariHareketler.Rows[i]["birimFiyat"].ToString());
                // 'Giriş' movements are received quantities: alinanMiktar, with an invoice total
                // credited as tahsilat. Any other type is a given quantity, with an invoice total
                // debited as tutar. Delivery-note rows ('İrsaliye') carry quantities but zero
                // amounts, so they never move the balance.
                if (tblCariHareketler.Rows[i]["islemTipi"].ToString() == "Giriş")
                {

                    row["alinanMiktar"] = decimal.Parse(tblCariHareketler.Rows[i]["miktar"].ToString());
                    row["verilenMiktar"] = 0;
                    row["tutar"] = 0;
                    if (tblCariHareketler.Rows[i]["kaynakTipi"].ToString() == "Fatura")
                    {
                        row["tahsilat"] = decimal.Parse(tblCariHareketler.Rows[i]["toplamTutar"].ToString());
                    }
                    else
                    {
                        row["tahsilat"] = 0;
                    }
                }
                else
                {
                    row["verilenMiktar"] = decimal.Parse(tblCariHareketler.Rows[i]["miktar"].ToString());
                    if (tblCariHareketler.Rows[i]["kaynakTipi"].ToString() == "Fatura")
                    {
                        row["tutar"] = decimal.Parse(tblCariHareketler.Rows[i]["toplamTutar"].ToString());
                    }
                    else
                    {
                        row["tutar"] = 0;
                    }
                    row["tahsilat"] = 0;
                    row["alinanMiktar"] = 0;
                }
                row["subeKodu"] = tblCariHareketler.Rows[i]["subeKodu"].ToString().Trim();
                tmpTable.Rows.Add(row);
            }
            tblCariHareketler = null;
        }

        /// <summary>
        /// Rebuilds the whole statement for _BayiAdi and the two dates. The scratch columns are
        /// untyped, so every value is parsed back later with DateTime.Parse or decimal.Parse and
        /// must hold text those parsers accept.
        /// </summary>
        private void gridDoldur()
        {
            tmpTable = new DataTable();
            tmpTable.Columns.Add("tarih");
            tmpTable.Columns.Add("aciklama");
            tmpTable.Columns.Add("aciklama2"); 
            tmpTable.Columns.Add("dagitimBirimi");
            tmpTable.Columns.Add("fiyati");
            tmpTable.Columns.Add("verilenMiktar");
            tmpTable.Columns.Add("alinanMiktar");
            tmpTable.Columns.Add("tutar");
            tmpTable.Columns.Add("tahsilat");
            tmpTable.Columns.Add("bayiKodu");
            tmpTable.Columns.Add("bayiAdi");
            tmpTable.Columns.Add("sonBakiye");
            tmpTable.Columns.Add("altBayiKodu");
            tmpTable.Columns.Add("altBayiAdi");
            tmpTable.Columns.Add("urunKodu"); 
            tmpTable.Columns.Add("subeKodu"); 
            
            // Reader order matters. Rows are later sorted with the stable LINQ OrderBy, so entries
            // with equal tarih values keep this order: shipments, returns, cash, card, counter
            // sales, cheque movements, endorsed cheques, then material movements.
            SevkiyatlariOku();
            sevkiyatIadeCek();
            tahsilatCek();
            krediKartiCek();
            TezgahSatisOku();
            CektahsilatiCek();
            CekCiroOku();
            MalzemeHareketleriOku();
            // Both typed tables are cleared, but only dtCariEkstresiSube is refilled.
            this.fKMBayiHareketler.dtCariEkstresi.Clear();
            this.fKMBayiHareketler.dtCariEkstresiSube.Clear();

            // First pass: copies every scratch row into dtCariEkstresiSube with a zero balance and
            // '0' as dealer code, turning the text values into the typed row's dates, decimals and
            // long.
            for (int i = 0; i < tmpTable.Rows.Count; i++)
            {
                this.fKMBayiHareketler.dtCariEkstresiSube.AdddtCariEkstresiSubeRow("0", _BayiAdi.ToString(), DateTime.Parse(tmpTable.Rows[i]["tarih"].ToString()), tmpTable.Rows[i]["aciklama"].ToString(), tmpTable.Rows[i]["aciklama2"].ToString(), "",tmpTable.Rows[i]["dagitimBirimi"].ToString(), decimal.Parse(tmpTable.Rows[i]["fiyati"].ToString()), decimal.Parse(tmpTable.Rows[i]["verilenMiktar"].ToString()), decimal.Parse(tmpTable.Rows[i]["tutar"].ToString()), decimal.Parse(tmpTable.Rows[i]["tahsilat"].ToString()), decimal.Zero, tmpTable.Rows[i]["altBayiKodu"].ToString(), tmpTable.Rows[i]["altBayiAdi"].ToString(), decimal.Parse(tmpTable.Rows[i]["alinanMiktar"].ToString()),"",Convert.ToInt64(Fonksiyonlar.DBValue(tmpTable.Rows[i]["urunKodu"], 0)),tmpTable.Rows[i]["subeKodu"].ToString());
            }
            var tbl = this.fKMBayiHareketler.dtCariEkstresiSube;
            // Sorts the typed table by tarih through LINQ. The sorted rows are copied to tblSorted
            // because the table they come from is cleared and refilled in the second pass.
            var sortedDT = tbl.AsEnumerable().OrderBy(dene => dene.Field<DateTime>("tarih"));
            var dtView = sortedDT.AsDataView();
            if (dtView.Count > 0)
            {
                DataTable tblSorted = sortedDT.CopyToDataTable<DataRow>();
                this.fKMBayiHareketler.dtCariEkstresiSube.Clear();
                // Second pass: the balance restarts at 0, and each row updates it before the row
                // is re-added, so the balance shown is the total after that row. A tutar of 100
                // followed by a tahsilat of 40 shows 100 and then 60. Amounts and balance are
                // rounded to 2 places only in the stored row; _sonBakiye keeps full precision.
                _sonBakiye = 0;
                for (int i = 0; i < tblSorted.Rows.Count; i++)
                {
                    bakiyeHesapla(decimal.Parse(tblSorted.Rows[i]["tahsilat"].ToString()), decimal.Parse(tblSorted.Rows[i]["tutar"].ToString()));
                    this.fKMBayiHareketler.dtCariEkstresiSube.AdddtCariEkstresiSubeRow("0", _BayiAdi.ToString(), DateTime.Parse(tblSorted.Rows[i]["tarih"].ToString()), tblSorted.Rows[i]["aciklama"].ToString(), tblSorted.Rows[i]["aciklama2"].ToString(),"" , tblSorted.Rows[i]["dagitimBirimi"].ToString(), decimal.Parse(tblSorted.Rows[i]["fiyati"].ToString()), decimal.Parse(tblSorted.Rows[i]["verilenMiktar"].ToString()), Convert.ToDecimal(Fonksiyonlar.Yuvarla(decimal.Parse(tblSorted.Rows[i]["tutar"].ToString()),2)), Convert.ToDecimal(Fonksiyonlar.Yuvarla(decimal.Parse(tblSorted.Rows[i]["tahsilat"].ToString()),2)), Convert.ToDecimal(Fonksiyonlar.Yuvarla(_sonBakiye,2)), tblSorted.Rows[i]["altBayiKodu"].ToString(), tblSorted.Rows[i]["altBayiAdi"].ToString(), decimal.Parse(tblSorted.Rows[i]["alinanMiktar"].ToString()),"",Convert.ToInt64(tblSorted.Rows[i]["urunKodu"]),tblSorted.Rows[i]["subeKodu"].ToString());
                }
                // Binds the grid directly to the table, replacing the designer's
                // dataset-plus-member binding. With no rows this step is skipped, and the emptied
                // table stays bound as before.
                dtCariEkstresiBindingSource.DataSource = this.fKMBayiHareketler.dtCariEkstresiSube;

            }
            dtView.Sort = "tarih ASC";
        }

        /// <summary>
        /// Draws three lines at the top of the printed report. The firm title is left-aligned at y
        /// 0, the statement title with the dealer name is centred at y 15, and the date range is at
        /// y 35. A null date editor value converts to DateTime.MinValue here.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            DateTime dt1 = Convert.ToDateTime(barBaslangic.EditValue);
            DateTime dt2 = Convert.ToDateTime(barBitis.EditValue);
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Bold);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 15);
            e.Graph.DrawString(GlobalDegiskenler.FirmaUnvani, Color.Black, rec, BorderSide.None);
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 12, FontStyle.Bold);
            rec = new RectangleF(0, 15, e.Graph.ClientPageSize.Width, 20);
            e.Graph.DrawString("CARİ EKSTRE (" + _BayiAdi + ")", Color.Black, rec, BorderSide.None);
            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Bold);
            rec = new RectangleF(0, 35, e.Graph.ClientPageSize.Width, 15);
            e.Graph.DrawString(dt1.ToShortDateString() + " - " + dt2.ToShortDateString(), Color.Black, rec, BorderSide.None);
            
        }

        /// <summary>
        /// Left empty, so the marginal header adds nothing to the page.
        /// </summary>
        private void prnComponent_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
        }

        /// <summary>
        /// Draws the closing and opening balances from the status-bar editors, then a per-product
        /// quantity table. Nothing at all is drawn when barKapanisBak has no value.
        /// </summary>
        private void prnComponent_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
        {
            if (barKapanisBak.EditValue == null) return;
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 8, FontStyle.Bold);
            RectangleF rec = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50); 
            e.Graph.DrawString("Bugün İtibarıyle Bakiyesi :" + barKapanisBak.EditValue.ToString(), Color.Black, rec, BorderSide.None);
            
            rec = new RectangleF(0, 20, e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString("Açılış Bakiyesi :" + barAcilisBak.EditValue.ToString(), Color.Black, rec, BorderSide.None);

            // A monospaced font keeps the padded columns aligned. basla is the y position and is
            // raised by 20 before each line, so the two heading lines land at 60 and 80 and the
            // first product at 100.
            e.Graph.Font = new Font("Courier New", 8, FontStyle.Bold);
            int basla = 40;
            System.Collections.Generic.List<long> urunIDList = new System.Collections.Generic.List<long>();
            System.Collections.Generic.List<string> urunAdList = new System.Collections.Generic.List<string>();
            
            // Collects distinct positive product IDs in binding order. The name kept is the
            // aciklama of the first row seen for that ID, which for a counter sale is the receipt
            // text.
            foreach (DataRowView rrow in dtCariEkstresiBindingSource)
            {
                if (rrow["urunKodu"] != DBNull.Value)
                {
                    if (rrow["urunKodu"].ToString() != "")
                    {
                        long urunID = Convert.ToInt64(rrow["urunKodu"]);
                        if (urunID > 0)
                        {
                            if (urunIDList.Contains(urunID) == false)
                            {
                                urunIDList.Add(urunID);
                                urunAdList.Add(rrow["aciklama"].ToString());
                            }
                        }
                    }
                }
            }

            // The column headings are drawn only when at least one product was found.
            if (urunIDList.Count > 0)
            {
                rec = new RectangleF(0, basla += 20, e.Graph.ClientPageSize.Width, 50);
                e.Graph.DrawString(Fonksiyonlar.KarakterYarat(32, ' ') + "      Verilen        Alınan", Color.Black, rec, BorderSide.None);
                rec = new RectangleF(0, basla += 20, e.Graph.ClientPageSize.Width, 50);
                e.Graph.DrawString(Fonksiyonlar.KarakterYarat(32, ' ') + "    ============   ============", Color.Black, rec, BorderSide.None);
            }
     

            // For each product, sums verilenMiktar and alinanMiktar over all bound rows with that
            // ID. A product is printed only if at least one of the two sums is positive.
            for (int i = 0; i < urunIDList.Count; i++)
            {
                long urunID = urunIDList[i];
                string urunAdi = urunAdList[i];
                // Cut to 30 characters so the padded name column stays fixed width.
                if (urunAdi.Length > 30)
                    urunAdi = urunAdi.Substring(0, 30);

                decimal verilen = 0, alinan= 0;
                foreach (DataRowView rrow in dtCariEkstresiBindingSource)
                {
                    if (rrow["urunKodu"] != DBNull.Value)
                    {
                        if (rrow["urunKodu"].ToString() != "")
                        {
                            if (Convert.ToInt64(rrow["urunKodu"]) == urunID)
                            {
                                verilen = verilen + Convert.ToDecimal(Fonksiyonlar.DBValue(rrow["verilenMiktar"], 0));
                                alinan = alinan + Convert.ToDecimal(Fonksiyonlar.DBValue(rrow["alinanMiktar"], 0));
                            }
                        }
                    }
                }

                if (verilen > 0 || alinan > 0)
                {
                    rec = new RectangleF(0, basla += 20, e.Graph.ClientPageSize.Width, 50);
                    // Line layout: the name padded to 30 characters, ' : ', then each total
                    // rounded to 3 places and right-aligned in 15 characters.
                    e.Graph.DrawString(urunAdi.PadRight(30) + " : " + Fonksiyonlar.Yuvarla(verilen, 3).PadLeft(15, ' ') + Fonksiyonlar.Yuvarla(alinan, 3).PadLeft(15, ' '), Color.Black, rec, BorderSide.None);
                }
            }
        }

        public GridView gridCariEkstre;
        private GridControl gridControl1;
        private GridColumn colbayiKodu;
        private GridColumn colbayiAdi;
        private GridColumn coltarih;
        private GridColumn colaciklama;
        private GridColumn colfiyati;
        private GridColumn colverilenMiktar;
        private GridColumn coltutar;
        private GridColumn coltahsilat;
        private GridColumn colaltBayiKodu;
        private GridColumn colaltBayiAdi;
        public BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarEditItem barBayiKodu;
        private RepositoryItemLookUpEdit lookUpBayiKodu;
        private BindingSource frBayiFirinFabrikaBindingSource;
        private FKMBayiMasterDataSet fKMBayiMasterDataSet;
        private DevExpress.XtraBars.BarButtonItem barYazici;
        private DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter frBayiFirinFabrikaTableAdapter;
        private DevExpress.Utils.ImageCollection ımageCollection1;
        private BarStaticItem barStaticItem2;
        private BarStaticItem barStaticItem1;
        private PrintingSystem printingSystem1;
        private PrintableComponentLink prnComponent;
        private BarAndDockingController barAndDockingController1;
        private BarEditItem barBaslangic;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem barBitis;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        /// <summary>
        /// Designer-bound to the dtCariEkstresiSube table of fKMBayiHareketler. The footer totals
        /// iterate this source, so they follow whatever rows it currently exposes.
        /// </summary>
        private BindingSource dtCariEkstresiBindingSource;
        private FKMBayiHareketler fKMBayiHareketler;
        private IContainer components = null;
        private GridColumn colalinanMiktar;
        private Bar bar2;
        /// <summary>
        /// Status-bar editors read by the print footer. An empty barKapanisBak suppresses the whole
        /// footer.
        /// </summary>
        private BarEditItem barAcilisBak;
        private RepositoryItemTextEdit txtAcilisBakiye;
        private BarEditItem barKapanisBak;
        private RepositoryItemTextEdit txtkapanisBakiye;
        private GridColumn colsonBakiye;
        private BarEditItem barAcilisTarihi;
        private RepositoryItemDateEdit rpsAcilisTarihi;
        private GridColumn coldagitimBirimi;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private GridColumn colaciklama2;
        private ToolStripMenuItem sütunlarıAyarlaToolStripMenuItem;
        /// <summary>
        /// Checked combo of distribution units (value member ID) whose 'Yazdır' button starts
        /// per-dealer printing.
        /// </summary>
        private BarEditItem barEditItem1;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private BindingSource frDagitimBirimleriBindingSource;
        private FKMDagitimBirimleriDS fKMDagitimBirimleriDS;
        private DorneNo.FKMDataset.FKMDagitimBirimleriDSTableAdapters.frDagitimBirimleriTableAdapter frDagitimBirimleriTableAdapter;
        private GridColumn colsubeKodu;

        /// <summary>
        /// Adds the debit and subtracts the credit: with _sonBakiye 60, tahsilat 10 and tutar 25
        /// the balance becomes 75.
        /// </summary>
        private void bakiyeHesapla(decimal eksiltTutar, decimal arttirTutar)
        {
            _sonBakiye = _sonBakiye + (arttirTutar - eksiltTutar); 
        }

        private void barBaslangic_EditValueChanged(object sender, EventArgs e)
        {
            raporla(); 
        }

        /// <summary>
        /// Reads firinBayi from the selected lookup row. When no row is selected the value is null,
        /// and the previous dealer and statement stay in place.
        /// </summary>
        private void lookUpBayiKodu_EditValueChanged(object sender, EventArgs e)
        {
             DevExpress.XtraEditors.LookUpEdit lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;

            object ozellik = lookUpEdit.GetColumnValue("firinBayi"); 
            if (ozellik == null) return;
            _BayiAdi = ozellik.ToString();  
            raporla(); 
        }

        /// <summary>
        /// Rebuilds only when both dates are set; a cleared date editor leaves the last statement
        /// on screen.
        /// </summary>
        private void raporla()
        {
            if (barBaslangic.EditValue == null)return;
            if (barBitis.EditValue == null) return;
            gridDoldur(); 
        }

        #region Cari Ekstre Excel PDF Print
        /// <summary>
        /// PDF'e Aktarır
        /// </summary>   
        private void pDFeAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid's main view to FaturaIcmal.pdf, a relative path resolved against
            // the process working directory, then tries to open it with AcroRd32.exe. A start
            // failure is ignored and the written file stays.
            GridView view = gridControl1.MainView as GridView;
            if (view != null)
            {
                view.ExportToPdf(@"FaturaIcmal.pdf");
                Process proc = new Process();
                proc.StartInfo.FileName = "AcroRd32.exe";
                proc.StartInfo.Arguments = "FaturaIcmal.pdf";
                try
                {
                    proc.Start();
                }
                catch (Exception)
                {
                }
            }
        }
        private void exceleAktarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridView view = gridControl1.MainView as GridView;
            if (view != null)
            {
                // Same pattern as the PDF export, writing FaturaIcmal.xls and opening it with
                // Excel.exe.
                view.ExportToXls(@"FaturaIcmal.xls");
                Process proc = new Process();
                proc.StartInfo.FileName = "Excel.exe";
                proc.StartInfo.Arguments = "FaturaIcmal.xls";
                // As with the PDF export, a failure to start Excel is ignored.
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
        /// Baskı önizlemesini gösterir
        /// </summary>   
        private void yazıcıyaGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CreateDocument runs the report header and footer handlers before the preview is
            // shown.
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }
        /// <summary>
        /// İEKStresini Defaulta Alır 
        /// </summary>
        private void yerleşimiSıfırlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the layout that Load saved under the '_orj' key.
            gridCariEkstre.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\" + GlobalDegiskenler.FaturaSirket + "_CariEkstreKonsolide_orj");
        }
        #endregion
        /// <summary>
        /// Toolbar buttons reuse the context-menu handlers and pass null arguments, which those
        /// handlers do not read.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            pDFeAktarToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            exceleAktarToolStripMenuItem_Click(null, null);
        }

        private void barYazici_ItemClick(object sender, ItemClickEventArgs e)
        {
            yazıcıyaGönderToolStripMenuItem_Click(null, null);
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            yerleşimiSıfırlaToolStripMenuItem_Click(null, null);
        }

        private void sütunlarıAyarlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the column customization dialog for the statement grid.
            XtraGridCustomuzation sutunAyar = new XtraGridCustomuzation(gridCariEkstre);
            sutunAyar.ShowDialog();
        }

        private void repositoryItemCheckedComboBoxEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "Yazdır")
            {
                barManager1.ActiveEditItemLink.PostEditor();
                string[] lst = barEditItem1.EditValue.ToString().Split(repositoryItemCheckedComboBoxEdit1.SeparatorChar);
                string whr = "", yazici = "";
                List<SqlParameter> prmList = new List<SqlParameter>();


                for (int m = 0; m < lst.Length;m++)
                {
                    if (whr != "")
                        whr = whr + " OR ";

                    whr = whr + "frDagitimBirimiID = @dagitimBirimiID" + m;
                    prmList.Add(Genel.baglanti.SetParameter("@dagitimBirimiID" + m, SqlDbType.NVarChar, lst[m].Trim()));
                }

                if (whr == "")
                    return;

                // The printer is chosen once and used for every dealer; cancelling the dialog
                // prints nothing.
                PrintDialog pd = new PrintDialog();
                if (pd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                yazici = pd.PrinterSettings.PrinterName;

                DataTable dt = new DataTable();
                // Distinct dealers linked through frServisDuzenleme to any of the chosen units.
                Genel.baglanti.dtVeriDoldur(dt, "SELECT DISTINCT frBayiFirinFabrika.ID, frBayiFirinFabrika.firinBayi FROM frServisDuzenleme LEFT JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = frServisDuzenleme.frBayiFirinFabrikaID WHERE " + whr + " GROUP BY frBayiFirinFabrika.ID, frBayiFirinFabrika.firinBayi", prmList.ToArray(), false);
                foreach (DataRow rw in dt.Rows)
                {
                    // Each dealer replaces _BayiAdi and rebuilds the statement with the current
                    // dates before printing, so after the loop the form shows the last dealer's
                    // statement. Dealers whose statement has no rows are not printed.
                    _BayiAdi = rw["firinBayi"].ToString();
                    raporla();
                    if (gridCariEkstre.RowCount > 0)
                    {
                        prnComponent.CreateDocument();
                        prnComponent.Print(yazici);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container, which owns the objects created with it such
        /// as binding sources, bar manager and printing components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBayiEkstreKonsolide));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.sütunlarıAyarlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dtCariEkstresiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiHareketler = new DorneNo.FKMDataset.FKMBayiHareketler();
            this.gridCariEkstre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colbayiKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaciklama2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldagitimBirimi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colverilenMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltahsilat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaltBayiKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaltBayiAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalinanMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsonBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barBayiKodu = new DevExpress.XtraBars.BarEditItem();
            this.lookUpBayiKodu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.frBayiFirinFabrikaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMBayiMasterDataSet = new DorneNo.FKMDataset.FKMBayiMasterDataSet();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barYazici = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barBaslangic = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barBitis = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.frDagitimBirimleriBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fKMDagitimBirimleriDS = new DorneNo.FKMDataset.FKMDagitimBirimleriDS();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barAcilisBak = new DevExpress.XtraBars.BarEditItem();
            this.txtAcilisBakiye = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barAcilisTarihi = new DevExpress.XtraBars.BarEditItem();
            this.rpsAcilisTarihi = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barKapanisBak = new DevExpress.XtraBars.BarEditItem();
            this.txtkapanisBakiye = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ımageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.frBayiFirinFabrikaTableAdapter = new DorneNo.FKMDataset.FKMBayiMasterDataSetTableAdapters.frBayiFirinFabrikaTableAdapter();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.prnComponent = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.frDagitimBirimleriTableAdapter = new DorneNo.FKMDataset.FKMDagitimBirimleriDSTableAdapters.frDagitimBirimleriTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCariEkstresiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiHareketler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCariEkstre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBayiKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frDagitimBirimleriBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMDagitimBirimleriDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcilisBakiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsAcilisTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsAcilisTarihi.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkapanisBakiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip2;
            this.gridControl1.DataSource = this.dtCariEkstresiBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 69);
            this.gridControl1.MainView = this.gridCariEkstre;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1028, 390);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridCariEkstre});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripSeparator2,
            this.toolStripMenuItem4,
            this.sütunlarıAyarlaToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(169, 120);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem1.Text = "PDF\'e Aktar";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.pDFeAktarToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem2.Text = "Excel\'e Aktar";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.exceleAktarToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem3.Text = "Yazıcıya Gönder";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.yazıcıyaGönderToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(165, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem4.Text = "Yerleşimi Sıfırla";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.yerleşimiSıfırlaToolStripMenuItem_Click);
            // 
            // sütunlarıAyarlaToolStripMenuItem
            // 
            this.sütunlarıAyarlaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sütunlarıAyarlaToolStripMenuItem.Image")));
            this.sütunlarıAyarlaToolStripMenuItem.Name = "sütunlarıAyarlaToolStripMenuItem";
            this.sütunlarıAyarlaToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.sütunlarıAyarlaToolStripMenuItem.Text = "Görünüm Ayarları";
            this.sütunlarıAyarlaToolStripMenuItem.Click += new System.EventHandler(this.sütunlarıAyarlaToolStripMenuItem_Click);
            // 
            // dtCariEkstresiBindingSource
            // 
            this.dtCariEkstresiBindingSource.DataMember = "dtCariEkstresiSube";
            this.dtCariEkstresiBindingSource.DataSource = this.fKMBayiHareketler;
            // 
            // fKMBayiHareketler
            // 
            this.fKMBayiHareketler.DataSetName = "FKMBayiHareketler";
            this.fKMBayiHareketler.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridCariEkstre
            // 
            this.gridCariEkstre.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridCariEkstre.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridCariEkstre.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridCariEkstre.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.FilterPanel.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.FilterPanel.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.GroupFooter.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.GroupRow.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.Lines.BackColor = System.Drawing.Color.Black;
            this.gridCariEkstre.AppearancePrint.Lines.BackColor2 = System.Drawing.Color.Black;
            this.gridCariEkstre.AppearancePrint.Lines.BorderColor = System.Drawing.Color.Black;
            this.gridCariEkstre.AppearancePrint.Lines.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.Lines.Options.UseBorderColor = true;
            this.gridCariEkstre.AppearancePrint.OddRow.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.Preview.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.Preview.Options.UseBackColor = true;
            this.gridCariEkstre.AppearancePrint.Row.BackColor = System.Drawing.Color.White;
            this.gridCariEkstre.AppearancePrint.Row.Options.UseBackColor = true;
            this.gridCariEkstre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbayiKodu,
            this.colbayiAdi,
            this.coltarih,
            this.colaciklama,
            this.colaciklama2,
            this.colsubeKodu,
            this.coldagitimBirimi,
            this.colfiyati,
            this.colverilenMiktar,
            this.coltutar,
            this.coltahsilat,
            this.colaltBayiKodu,
            this.colaltBayiAdi,
            this.colalinanMiktar,
            this.colsonBakiye});
            this.gridCariEkstre.GridControl = this.gridControl1;
            this.gridCariEkstre.GroupPanelText = "Gruplamak İstediğiniz Sütunun Başlığını Buraya Sürükleyiniz";
            this.gridCariEkstre.Name = "gridCariEkstre";
            this.gridCariEkstre.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridCariEkstre.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridCariEkstre.OptionsBehavior.ReadOnly = true;
            this.gridCariEkstre.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridCariEkstre.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridCariEkstre.OptionsPrint.UsePrintStyles = true;
            this.gridCariEkstre.OptionsView.ShowAutoFilterRow = true;
            this.gridCariEkstre.OptionsView.ShowFooter = true;
            this.gridCariEkstre.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coltarih, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colbayiKodu
            // 
            this.colbayiKodu.FieldName = "bayiKodu";
            this.colbayiKodu.Name = "colbayiKodu";
            // 
            // colbayiAdi
            // 
            this.colbayiAdi.Caption = "Bayi";
            this.colbayiAdi.FieldName = "bayiAdi";
            this.colbayiAdi.Name = "colbayiAdi";
            // 
            // coltarih
            // 
            this.coltarih.Caption = "Tarih";
            this.coltarih.FieldName = "tarih";
            this.coltarih.Name = "coltarih";
            this.coltarih.OptionsColumn.AllowEdit = false;
            this.coltarih.Visible = true;
            this.coltarih.VisibleIndex = 0;
            // 
            // colaciklama
            // 
            this.colaciklama.Caption = "Açıklama";
            this.colaciklama.FieldName = "aciklama";
            this.colaciklama.Name = "colaciklama";
            this.colaciklama.OptionsColumn.AllowEdit = false;
            this.colaciklama.Visible = true;
            this.colaciklama.VisibleIndex = 1;
            // 
            // colaciklama2
            // 
            this.colaciklama2.Caption = "İrsaliye No";
            this.colaciklama2.FieldName = "aciklama2";
            this.colaciklama2.Name = "colaciklama2";
            this.colaciklama2.Visible = true;
            this.colaciklama2.VisibleIndex = 4;
            // 
            // colsubeKodu
            // 
            this.colsubeKodu.Caption = "Şube Kodu";
            this.colsubeKodu.FieldName = "subeKodu";
            this.colsubeKodu.Name = "colsubeKodu";
            this.colsubeKodu.OptionsColumn.AllowEdit = false;
            this.colsubeKodu.Visible = true;
            this.colsubeKodu.VisibleIndex = 2;
            // 
            // coldagitimBirimi
            // 
            this.coldagitimBirimi.Caption = "Dağıtım Birimi";
            this.coldagitimBirimi.FieldName = "dagitimBirimi";
            this.coldagitimBirimi.Name = "coldagitimBirimi";
            this.coldagitimBirimi.OptionsColumn.AllowEdit = false;
            this.coldagitimBirimi.Visible = true;
            this.coldagitimBirimi.VisibleIndex = 3;
            // 
            // colfiyati
            // 
            this.colfiyati.Caption = "Fiyat";
            this.colfiyati.DisplayFormat.FormatString = "N2";
            this.colfiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfiyati.FieldName = "fiyati";
            this.colfiyati.Name = "colfiyati";
            this.colfiyati.OptionsColumn.AllowEdit = false;
            this.colfiyati.Visible = true;
            this.colfiyati.VisibleIndex = 5;
            // 
            // colverilenMiktar
            // 
            this.colverilenMiktar.Caption = "V.Miktar";
            this.colverilenMiktar.DisplayFormat.FormatString = "N3";
            this.colverilenMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colverilenMiktar.FieldName = "verilenMiktar";
            this.colverilenMiktar.Name = "colverilenMiktar";
            this.colverilenMiktar.OptionsColumn.AllowEdit = false;
            this.colverilenMiktar.SummaryItem.DisplayFormat = "{0:N3}";
            this.colverilenMiktar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colverilenMiktar.Visible = true;
            this.colverilenMiktar.VisibleIndex = 6;
            // 
            // coltutar
            // 
            this.coltutar.Caption = "Tutar";
            this.coltutar.DisplayFormat.FormatString = "N2";
            this.coltutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltutar.FieldName = "tutar";
            this.coltutar.Name = "coltutar";
            this.coltutar.OptionsColumn.AllowEdit = false;
            this.coltutar.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltutar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltutar.Visible = true;
            this.coltutar.VisibleIndex = 8;
            // 
            // coltahsilat
            // 
            this.coltahsilat.Caption = "Tahsilat";
            this.coltahsilat.DisplayFormat.FormatString = "N2";
            this.coltahsilat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltahsilat.FieldName = "tahsilat";
            this.coltahsilat.Name = "coltahsilat";
            this.coltahsilat.OptionsColumn.AllowEdit = false;
            this.coltahsilat.SummaryItem.DisplayFormat = "{0:N2}";
            this.coltahsilat.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltahsilat.Visible = true;
            this.coltahsilat.VisibleIndex = 9;
            // 
            // colaltBayiKodu
            // 
            this.colaltBayiKodu.Caption = "Bayi";
            this.colaltBayiKodu.FieldName = "altBayiKodu";
            this.colaltBayiKodu.Name = "colaltBayiKodu";
            // 
            // colaltBayiAdi
            // 
            this.colaltBayiAdi.Caption = "Bayi";
            this.colaltBayiAdi.FieldName = "altBayiAdi";
            this.colaltBayiAdi.Name = "colaltBayiAdi";
            // 
            // colalinanMiktar
            // 
            this.colalinanMiktar.Caption = "A.Miktar";
            this.colalinanMiktar.DisplayFormat.FormatString = "N3";
            this.colalinanMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalinanMiktar.FieldName = "alinanMiktar";
            this.colalinanMiktar.Name = "colalinanMiktar";
            this.colalinanMiktar.OptionsColumn.AllowEdit = false;
            this.colalinanMiktar.SummaryItem.DisplayFormat = "{0:N3}";
            this.colalinanMiktar.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colalinanMiktar.Visible = true;
            this.colalinanMiktar.VisibleIndex = 7;
            // 
            // colsonBakiye
            // 
            this.colsonBakiye.Caption = "Son Bakiye";
            this.colsonBakiye.DisplayFormat.FormatString = "N2";
            this.colsonBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsonBakiye.FieldName = "sonBakiye";
            this.colsonBakiye.Name = "colsonBakiye";
            this.colsonBakiye.OptionsColumn.AllowEdit = false;
            this.colsonBakiye.SummaryItem.DisplayFormat = "{0:N2}";
            this.colsonBakiye.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.colsonBakiye.Visible = true;
            this.colsonBakiye.VisibleIndex = 10;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.ımageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBayiKodu,
            this.barYazici,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barBaslangic,
            this.barBitis,
            this.barAcilisBak,
            this.barKapanisBak,
            this.barAcilisTarihi,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barEditItem1});
            this.barManager1.MaxItemId = 26;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookUpBayiKodu,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.txtAcilisBakiye,
            this.txtkapanisBakiye,
            this.rpsAcilisTarihi,
            this.repositoryItemCheckedComboBoxEdit1});
            this.barManager1.StatusBar = this.bar2;
            // 
            // bar1
            // 
            this.bar1.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.bar1.Appearance.Options.UseFont = true;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBayiKodu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barYazici),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barBaslangic, "", true, true, true, 94),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barBitis, "", false, true, true, 106),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Bayi :";
            this.barStaticItem2.Id = 7;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barBayiKodu
            // 
            this.barBayiKodu.Caption = "BayiKodu";
            this.barBayiKodu.Edit = this.lookUpBayiKodu;
            this.barBayiKodu.Id = 0;
            this.barBayiKodu.Name = "barBayiKodu";
            this.barBayiKodu.Width = 150;
            // 
            // lookUpBayiKodu
            // 
            this.lookUpBayiKodu.AutoHeight = false;
            this.lookUpBayiKodu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lookUpBayiKodu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 34, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("anaBayiID", "ana Bayi ID", 65, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("firinBayi", "firin Bayi", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("unvan", "unvan", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("bayiCinsiID", "bayi Cinsi ID", 69, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("aktifPasif", "aktif Pasif", 57, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiDairesi", "vergi Dairesi", 69, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("vergiNumarasi", "vergi Numarasi", 81, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("tcKimlikNumarasi", "tc Kimlik Numarasi", 94, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("subeKodu", "sube Kodu", 60, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpBayiKodu.DataSource = this.frBayiFirinFabrikaBindingSource;
            this.lookUpBayiKodu.DisplayMember = "firinBayi";
            this.lookUpBayiKodu.Name = "lookUpBayiKodu";
            this.lookUpBayiKodu.NullText = "";
            this.lookUpBayiKodu.ValueMember = "firinBayi";
            // 
            // frBayiFirinFabrikaBindingSource
            // 
            this.frBayiFirinFabrikaBindingSource.DataMember = "frBayiFirinFabrika";
            this.frBayiFirinFabrikaBindingSource.DataSource = this.fKMBayiMasterDataSet;
            // 
            // fKMBayiMasterDataSet
            // 
            this.fKMBayiMasterDataSet.DataSetName = "FKMBayiMasterDataSet";
            this.fKMBayiMasterDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "PDF\'e Aktar";
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 16;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Excel\'e Aktar";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 17;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barYazici
            // 
            this.barYazici.Caption = "Yazıcıya Gönder";
            this.barYazici.Glyph = ((System.Drawing.Image)(resources.GetObject("barYazici.Glyph")));
            this.barYazici.Id = 5;
            this.barYazici.ImageIndex = 3;
            this.barYazici.Name = "barYazici";
            this.barYazici.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barYazici.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barYazici_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Yerleşimi Sıfırla";
            this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
            this.barButtonItem3.Id = 18;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barBaslangic
            // 
            this.barBaslangic.Caption = "Başlangıç/Bitiş Tarihi :";
            this.barBaslangic.Edit = this.repositoryItemDateEdit1;
            this.barBaslangic.Id = 8;
            this.barBaslangic.Name = "barBaslangic";
            this.barBaslangic.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barBitis
            // 
            this.barBitis.Caption = "BitişTarihi";
            this.barBitis.Edit = this.repositoryItemDateEdit2;
            this.barBitis.Id = 9;
            this.barBitis.Name = "barBitis";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Dağıtım Birimine Göre Yazdır   ";
            this.barEditItem1.Edit = this.repositoryItemCheckedComboBoxEdit1;
            this.barEditItem1.Id = 25;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 53;
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Seç", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Yazdır", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckedComboBoxEdit1.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemCheckedComboBoxEdit1.DataSource = this.frDagitimBirimleriBindingSource;
            this.repositoryItemCheckedComboBoxEdit1.DisplayMember = "dagitimBirimi";
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            this.repositoryItemCheckedComboBoxEdit1.ValueMember = "ID";
            this.repositoryItemCheckedComboBoxEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemCheckedComboBoxEdit1_ButtonClick);
            // 
            // frDagitimBirimleriBindingSource
            // 
            this.frDagitimBirimleriBindingSource.DataMember = "frDagitimBirimleri";
            this.frDagitimBirimleriBindingSource.DataSource = this.fKMDagitimBirimleriDS;
            // 
            // fKMDagitimBirimleriDS
            // 
            this.fKMDagitimBirimleriDS.DataSetName = "FKMDagitimBirimleriDS";
            this.fKMDagitimBirimleriDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barAcilisBak, "", false, true, true, 120),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barAcilisTarihi, "", false, true, true, 124),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barKapanisBak, "", false, true, true, 134)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 3";
            // 
            // barAcilisBak
            // 
            this.barAcilisBak.Caption = "Açılış/Devir Bakiyesi :";
            this.barAcilisBak.Edit = this.txtAcilisBakiye;
            this.barAcilisBak.Id = 12;
            this.barAcilisBak.Name = "barAcilisBak";
            this.barAcilisBak.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // txtAcilisBakiye
            // 
            this.txtAcilisBakiye.AutoHeight = false;
            this.txtAcilisBakiye.Name = "txtAcilisBakiye";
            this.txtAcilisBakiye.ReadOnly = true;
            // 
            // barAcilisTarihi
            // 
            this.barAcilisTarihi.Caption = "Açiliş Tarihi :";
            this.barAcilisTarihi.Edit = this.rpsAcilisTarihi;
            this.barAcilisTarihi.Id = 14;
            this.barAcilisTarihi.Name = "barAcilisTarihi";
            this.barAcilisTarihi.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // rpsAcilisTarihi
            // 
            this.rpsAcilisTarihi.AutoHeight = false;
            this.rpsAcilisTarihi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rpsAcilisTarihi.Name = "rpsAcilisTarihi";
            this.rpsAcilisTarihi.ReadOnly = true;
            this.rpsAcilisTarihi.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // barKapanisBak
            // 
            this.barKapanisBak.Caption = "Bugün İtibarıyle Bakiyesi :";
            this.barKapanisBak.Edit = this.txtkapanisBakiye;
            this.barKapanisBak.Id = 13;
            this.barKapanisBak.Name = "barKapanisBak";
            this.barKapanisBak.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // txtkapanisBakiye
            // 
            this.txtkapanisBakiye.AutoHeight = false;
            this.txtkapanisBakiye.Name = "txtkapanisBakiye";
            this.txtkapanisBakiye.ReadOnly = true;
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1028, 69);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 459);
            this.barDockControlBottom.Size = new System.Drawing.Size(1028, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 69);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 390);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1028, 69);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 390);
            // 
            // ımageCollection1
            // 
            this.ımageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ımageCollection1.ImageStream")));
            this.ımageCollection1.Images.SetKeyName(0, "Excel2007Logo.png");
            this.ımageCollection1.Images.SetKeyName(1, "acrobatreader.jpg");
            this.ımageCollection1.Images.SetKeyName(2, "Open_24x24.png");
            this.ımageCollection1.Images.SetKeyName(3, "Print_24x24.png");
            this.ımageCollection1.Images.SetKeyName(4, "Save_24x24.png");
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Bayi Kodu :";
            this.barStaticItem1.Id = 6;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Bayi Parametreleri";
            this.barButtonItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.Glyph")));
            this.barButtonItem5.Id = 22;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Ürün Bilgileri";
            this.barButtonItem6.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.Glyph")));
            this.barButtonItem6.Id = 23;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // frBayiFirinFabrikaTableAdapter
            // 
            this.frBayiFirinFabrikaTableAdapter.ClearBeforeFill = true;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.prnComponent});
            // 
            // prnComponent
            // 
            this.prnComponent.Component = this.gridControl1;
            // 
            // 
            // 
            this.prnComponent.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("prnComponent.ImageCollection.ImageStream")));
            this.prnComponent.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.prnComponent.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162))), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.prnComponent.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.prnComponent.PrintingSystem = this.printingSystem1;
            this.prnComponent.PrintingSystemBase = this.printingSystem1;
            this.prnComponent.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateMarginalHeaderArea);
            this.prnComponent.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportHeaderArea);
            this.prnComponent.CreateReportFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.prnComponent_CreateReportFooterArea);
            // 
            // frDagitimBirimleriTableAdapter
            // 
            this.frDagitimBirimleriTableAdapter.ClearBeforeFill = true;
            // 
            // frmBayiEkstreKonsolide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 484);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBayiEkstreKonsolide";
            this.Text = "Bayi Ekstre";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBayiEkstre_FormClosed);
            this.Load += new System.EventHandler(this.frmCariExtre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtCariEkstresiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiHareketler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCariEkstre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBayiKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frBayiFirinFabrikaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMBayiMasterDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frDagitimBirimleriBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKMDagitimBirimleriDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcilisBakiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsAcilisTarihi.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpsAcilisTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkapanisBakiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ımageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prnComponent.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
