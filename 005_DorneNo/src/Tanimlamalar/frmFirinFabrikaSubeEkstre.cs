/*
 * Builds an account statement for one account of the type given as Firma, Tedarikçi, Özel, Bayi,
 * Banka, Personel or Şube. The statement covers a date range and an optional branch. A change of
 * account, date or branch calls raporla. raporla works out the opening balance and then calls
 * gridDoldur, which rebuilds a string-typed staging table by calling the reader methods that match
 * the type. Each reader queries one source through Genel.baglanti and appends rows to that shared
 * table, and gridDoldur then copies them into the typed dtCariEkstresi, sorts them by date and
 * writes a running balance that starts from _sonBakiye. The print events add a header, both
 * balances and a per-product quantity summary to the printed grid, and the grid layout is saved to
 * the registry when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SolviRo;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraReports.UI;
using CreateXML;
using DorneNo.Class;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;

namespace DorneNo.Tanimlamalar
{
    public partial class frmFirinFabrikaSubeEkstre : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Id of the account whose statement is shown. The value 0 means no account, and then both
        /// the constructor and raporla skip all loading. The readers concatenate it into their SQL
        /// text as a number, and lookUpBayiKodu_EditValueChanged replaces it when another account
        /// is picked.
        /// </summary>
        public long _firinFabrikaKodu;
        /// <summary>
        /// Account name written into the bayiAdi column of the statement rows and drawn as the
        /// centred title of the printed report header.
        /// </summary>
        public String _firinFabrikaAdi;
        /// <summary>
        /// Staging table that gridDoldur builds anew on each refresh; the reader methods append
        /// their rows to it, so they can only run after gridDoldur has created it. Its columns are
        /// added without a type, so they hold strings, and numbers and dates are parsed back from
        /// them later.
        /// </summary>
        DataTable tmpTable = null;

        private String _firinFabrikaTip;
        /// <summary>
        /// Account kind passed to FillByBayiCinsi in Load to choose which accounts the lookup list
        /// offers.
        /// </summary>
        private int _firinFabrikaCinsi;
        /// <summary>
        /// Running balance. raporla sets it to the opening balance, gridDoldur moves it forward row
        /// by row through bakiyeHesapla, and raporla then shows its final value as the closing
        /// balance.
        /// </summary>
        decimal _sonBakiye=0,acilisBakiye=0;
        /// <summary>
        /// The account fields are stored before InitializeComponent runs, and the statement is
        /// loaded here only when a non-zero account id was passed in.
        /// </summary>
        public frmFirinFabrikaSubeEkstre(String firinFabrikaTip, long firinFabrikaID, String firinFabrikaAdi, int firinFabrikaCinsi)
        {
            _firinFabrikaTip = firinFabrikaTip;
            _firinFabrikaKodu = firinFabrikaID;
            _firinFabrikaAdi = firinFabrikaAdi;
            _firinFabrikaCinsi = firinFabrikaCinsi;
            InitializeComponent();
            DilDonustur.ControlCevir("DorneNo", "frmFirinFabrikaEkstre", this);
            // For Banka accounts the tutar and tahsilat columns are recaptioned Gider and Gelir.
            // This runs after InitializeComponent and the translation call, so these captions win
            // over theirs. gridDoldur also swaps the roles of the two columns in the running
            // balance for this type.
            if(firinFabrikaTip=="Banka")
            {
                gridCariEkstre.Columns["tutar"].Caption = "Gider";
                gridCariEkstre.Columns["tahsilat"].Caption = "Gelir";
            }


            // With an account given, clsBakiyeIslemleriZT fills the opening balance, the opening
            // date and the balance for Genel.calismaYili. The running balance starts from the
            // opening balance's text, parsed back to decimal. gridDoldur returns at once unless
            // both date boxes already hold a value, and the designer sets none for them.
            if (_firinFabrikaKodu != 0)
            {
                clsBakiyeIslemleriZT bakiye = new clsBakiyeIslemleriZT();
                barAcilisBak.EditValue = bakiye.AcilisBakiyeHesapla(_firinFabrikaTip, _firinFabrikaKodu);
                barAclTar.EditValue = bakiye.AcilisTarihAl(_firinFabrikaTip, _firinFabrikaKodu);
                barKapanisBak.EditValue = bakiye.BakiyeHesapla(_firinFabrikaTip, _firinFabrikaKodu, Genel.calismaYili);
                _sonBakiye = decimal.Parse(barAcilisBak.EditValue.ToString());
                gridDoldur();
            }
        }

        /// <summary>
        /// Fills the branch combo and the account lookup and works out bankaKodu for a preset
        /// account. Only after that does it hook the date handlers, so date values set before Load
        /// do not trigger raporla.
        /// </summary>
        private void frmCariExtre_Load(object sender, EventArgs e)
        {
            frmLanguageTranslates.TranslateForm(this, AD_Global.Lang);
            DataTable dt = new DataTable();
            // Branch codes of the current firm, ordered by code. "Hepsi" goes first and is also
            // the combo's initial value from the designer; in the readers it means no branch
            // filter.
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Master, dt, "select subeKodu,subeUnvani from frSubeler where firmaKodu=@firmaKodu order by subeKodu", new SqlParameter[] { Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu) }, false);
            repositoryItemComboBox2.Items.Clear();
            repositoryItemComboBox2.Items.Add("Hepsi");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                repositoryItemComboBox2.Items.Add(dt.Rows[i]["subeKodu"].ToString());
            }


            // The lookup list holds the accounts of _firinFabrikaCinsi for Genel.SubeKodu; picking
            // one yields its ID as the value and shows its firinBayi.
            frBayiFirinFabrikaTableAdapter.FillByBayiCinsi(fKMBayiMasterDataSet.frBayiFirinFabrika, _firinFabrikaCinsi,Genel.SubeKodu);
            // When the form opened with an account, its unvan is copied from the lookup table into
            // bankaKodu, which the bank readers match against khKasa. The Select filter is built
            // from the numeric id, so id 42 gives "ID=42". If no row matches, bankaKodu keeps its
            // value.
            if (_firinFabrikaKodu != 0 && bankaKodu == "")
            {
                DataRow[] secili = fKMBayiMasterDataSet.frBayiFirinFabrika.Select("ID=" + _firinFabrikaKodu.ToString());
                if (secili.Length > 0)
                    bankaKodu = secili[0]["unvan"].ToString();
            }
            // Both date boxes share one handler, so changing either end of the range reruns
            // raporla.
            barbslTarih.EditValueChanged += new EventHandler(barbslTarih_EditValueChanged);
            barBtsTarih.EditValueChanged += new EventHandler(barbslTarih_EditValueChanged);
            // The designer already wires barBayiKodu_EditValueChanged_1, which calls raporla. The
            // handler added here has an empty body.
            barBayiKodu.EditValueChanged += new EventHandler(barBayiKodu_EditValueChanged);
            // The firinBayi column is added hidden in the designer's column list, and is made
            // visible and given a caption here.
            lookUpBayiKodu.Columns["firinBayi"].Visible = true;
            lookUpBayiKodu.Columns["firinBayi"].Caption = "Adı";
        }
        /// <summary>
        /// Saves the full grid layout under a key built from the program name, FaturaSirket and the
        /// account type, so each account type keeps its own layout.
        /// </summary>
        private void frmFirinFabrikaEkstre_FormClosed(object sender, FormClosedEventArgs e)
        {
            gridCariEkstre.SaveLayoutToRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket +
                "_FirinFabrikaEkstre_" + _firinFabrikaTip, DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private int raporAy = 0,raporYil=0;

        /// <summary>
        /// Restores the layout stored under the same key with "_orj" appended. That key differs
        /// from the one written on close, so the layout saved on close is left as it is in the
        /// registry.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridCariEkstre.RestoreLayoutFromRegistry(@"Software\" + AyarlariKaydet.ProgramAdi + @"\" + GlobalDegiskenler.FaturaSirket
                + "_FirinFabrikaEkstre_" + _firinFabrikaTip + "_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);

        }

        /// <summary>
        /// Adds one row for each dispatch line of this account in the range whose return quantity
        /// is not zero. The returned quantity goes to alinanMiktar and the return total to
        /// tahsilat, with tutar 0, so a return lowers a non-bank balance. The description is the
        /// product name plus " İade", and the dispatch note goes to aciklama2.
        /// </summary>
        void sevkiyatIadeOku()
        {
            DataTable dt = new DataTable();
            string sorguCumlesi = "";
            StringBuilder stringBuild = new StringBuilder();
            stringBuild.Append("  select frBayiNo, DagitimBirimiAdi,frBayiAdi,dbo.TARIHDONUSTUR(servisTarihi) as tarih,urunNO,urunAdi,ondalikFiyati,iadeMiktari,toplamIadeTutari,ISNULL(aciklama, '') AS aciklama,subeKodu");
            // When the combo reads "Hepsi" the subeKodu condition is left out of the text,
            // although @subeKodu is still passed. The account id is inserted as a number, so 42
            // gives "frBayino =42".
            stringBuild.Append(" from frSevkiyat where  " + (barEditItem4.EditValue.ToString().Trim()=="Hepsi" ? "" : "subeKodu=@subeKodu and ") + " frBayino =" + Int64.Parse(_firinFabrikaKodu.ToString()).ToString()+" and iadeMiktari<>0" );
            // Both the stored date and the two parameters pass through dbo.KISATARIH before
            // BETWEEN, so both ends are compared in the same form, and BETWEEN includes both ends.
            stringBuild.Append(" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ");
            sorguCumlesi = stringBuild.ToString();

            SqlParameter[] _parameters ={ Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime,barbslTarih.EditValue),
                                        Genel.baglanti.SetParameter("@tarih2",SqlDbType.DateTime,barBtsTarih.EditValue),
                                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, barEditItem4.EditValue.ToString().Trim())};

            dt = Genel.baglanti.dtVeriGoster(sorguCumlesi, _parameters, false);
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                dr["aciklama"] = dt.Rows[i]["urunAdi"].ToString() + " İade";
                dr["aciklama2"] = dt.Rows[i]["aciklama"].ToString();
                dr["urunKodu"] = dt.Rows[i]["urunNO"];
                dr["dagitimBirimi"] = dt.Rows[i]["DagitimBirimiAdi"].ToString();
                dr["fiyati"] = decimal.Parse(dt.Rows[i]["ondalikFiyati"].ToString());
                dr["alinanMiktar"] = decimal.Parse(dt.Rows[i]["iadeMiktari"].ToString());
                // This name differs in case from the selected toplamIadeTutari. A DataRow column
                // lookup falls back to a case-insensitive match, so it finds that column.
                dr["tahsilat"] = decimal.Parse(dt.Rows[i]["ToplamIadeTutari"].ToString());
                dr["tutar"] = 0;
                dr["verilenMiktar"] = 0;
                // With kaynakTipi "", these rows count in the running balance, because
                // bakiyeHesapla leaves out only "İrsaliye" rows.
                dr["kaynakTipi"] = "";
                dr["subeKodu"] = dt.Rows[i]["subeKodu"];
                
                tmpTable.Rows.Add(dr);
            }
            dt = null;
        }
        /// <summary>
        /// Adds the dispatch lines of this account where something was sold or collected. One
        /// source row can carry both a sale total in tutar and a collection in tahsilat. With
        /// toplamTutar 100 and tahsilatTutari 40, a non-bank balance goes up by 60.
        /// </summary>
        void SevkiyatOku()
        {
            DataTable dt = new DataTable();
            string sorguCumlesi = "";
            StringBuilder stringBuild = new StringBuilder();
            stringBuild.Append("  select frBayiNo, DagitimBirimiAdi,frBayiAdi,dbo.TARIHDONUSTUR(servisTarihi) as tarih,urunNO,urunAdi,ondalikFiyati,satisMiktari,toplamTutar, tahsilatTutari,ISNULL(aciklama, '') AS aciklama,subeKodu");
            // Branch and date handling are the same as in sevkiyatIadeOku. A line with neither a
            // sale nor a collection is skipped here, even if it has a return.
            stringBuild.Append(" from frSevkiyat where " + (barEditItem4.EditValue.ToString().Trim()=="Hepsi" ? "" : "subeKodu=@subeKodu and ") + " frBayino =" + Int64.Parse(_firinFabrikaKodu.ToString()).ToString()+" and (satisMiktari>0 OR tahsilatTutari>0)" );
            stringBuild.Append(" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ");
            sorguCumlesi = stringBuild.ToString();

            SqlParameter[] _parameters ={ Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime,barbslTarih.EditValue),
                                        Genel.baglanti.SetParameter("@tarih2",SqlDbType.DateTime,barBtsTarih.EditValue),
                                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, barEditItem4.EditValue.ToString().Trim())};

            dt = Genel.baglanti.dtVeriGoster(sorguCumlesi, _parameters, false);
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                // altBayiKodu and altBayiAdi take the dispatch's own frBayiNo and frBayiAdi, while
                // bayiKodu and bayiAdi come from the form's account.
                dr["altBayiKodu"] = dt.Rows[i]["frBayiNo"].ToString();
                dr["altBayiAdi"] = dt.Rows[i]["frBayiAdi"].ToString();
                dr["bayiKodu"] = _firinFabrikaKodu.ToString();
                dr["bayiAdi"] = _firinFabrikaAdi.ToString();
                dr["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                dr["urunKodu"] = dt.Rows[i]["urunNO"];
                dr["aciklama"] = dt.Rows[i]["urunAdi"].ToString();
                dr["aciklama2"] = dt.Rows[i]["aciklama"].ToString();
                dr["dagitimBirimi"] = dt.Rows[i]["DagitimBirimiAdi"].ToString();
                dr["fiyati"] = decimal.Parse(dt.Rows[i]["ondalikFiyati"].ToString());
                dr["verilenMiktar"] = decimal.Parse(dt.Rows[i]["satisMiktari"].ToString());
                dr["alinanMiktar"] = 0;
                dr["tutar"] = decimal.Parse(dt.Rows[i]["toplamTutar"].ToString());
                dr["tahsilat"] = decimal.Parse(dt.Rows[i]["tahsilatTutari"].ToString());
                dr["kaynakTipi"] = "";
                dr["subeKodu"] = dt.Rows[i]["subeKodu"];
                tmpTable.Rows.Add(dr);
            }
            dt = null;
        }
        /// <summary>
        /// Adds cheque movements of the Günlük Kasa and Ana Kasa boxes whose source is this account
        /// and type. The cek.bayiID condition sits in the WHERE clause, so it drops cash rows
        /// without a joined cheque, because a missing cheque gives a null bayiID. Gelir goes to
        /// tahsilat and any other kind to tutar.
        /// </summary>
        void CekOku()
        {
            SqlParameter[] _parameters ={ Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime,barbslTarih.EditValue),
                                        Genel.baglanti.SetParameter("@tarih2",SqlDbType.DateTime,barBtsTarih.EditValue),
                                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, barEditItem4.EditValue.ToString().Trim()),
                                        Genel.baglanti.SetParameter("@tip", SqlDbType.VarChar, _firinFabrikaTip)};

            DataTable dt = Genel.baglanti.dtVeriGoster(@"select
                                                    dbo.TARIHDONUSTUR(kasa.khIslemTarihi) as tarih,
                                                    kasa.khIslemTutari as tutar,
                                                    kasa.khAciklama,
                                                    kasa.khIslemKaynagiID,
                                                    kasa.khIslemKaynagiText,
                                                    kasa.khIslemTuru,
                                                    cek.durum ,kasa.khSubeKodu
                                                from
                                                    frKasaHareketleri kasa
                                                    LEFT JOIN frCek AS cek
                                                    ON cek.kasaHareketiId = kasa.khID
                                                where  " + (barEditItem4.EditValue.ToString().Trim()=="Hepsi" ? "" : "khSubeKodu=@subeKodu and ") + @"
                                                    (kasa.khKasa='Günlük Kasa' or kasa.khKasa='Ana Kasa') and
                                                    kasa.khIslemKaynagiTipi = @tip and
                                                    kasa.khIslemKaynagiID = " + _firinFabrikaKodu.ToString() + @" and
                                                    kasa.khIslemTipi = 'Çek' and
                                                    cek.bayiID = kasa.khIslemKaynagiID and
                                                    dbo.KISATARIH(dbo.TARIHDONUSTUR(kasa.khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ", _parameters, false);
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = dt.Rows[i]["khIslemKaynagiID"].ToString();
                dr["altBayiAdi"] = dt.Rows[i]["khIslemKaynagiText"].ToString();
                dr["bayiKodu"] = _firinFabrikaKodu.ToString();
                dr["bayiAdi"] = _firinFabrikaAdi.ToString();
                dr["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                // This first description is replaced in both branches below.
                dr["aciklama"] = dt.Rows[i]["khAciklama"].ToString()+" Çek ile";
                
                // A cancelled cheque stays in the statement as a text line that names its amount.
                // Both money columns are zero, so it does not move the balance whatever its
                // khIslemTuru.
                if (dt.Rows[i]["durum"].ToString() == "İPTAL")
                {
                    dr["aciklama"] = dt.Rows[i]["durum"].ToString() + " " + dt.Rows[i]["tutar"].ToString() + " Tutarlık Çek İşlemi ";
                    dr["fiyati"] = 0;
                    dr["urunKodu"] = 0;
                    if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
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
                    dr["aciklama"] = dt.Rows[i]["khAciklama"].ToString() + " Çek ile ";
                    dr["fiyati"] = 0;
                    dr["urunKodu"] = 0;

                    // A Gelir cheque of 250 gives tahsilat 250 and tutar 0, which lowers a
                    // non-bank balance by 250.
                    if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                    {
                       
                       dr["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                        dr["tutar"] = 0;
                    }
                    else
                    {
                        dr["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                        dr["tahsilat"] = 0;
                    }
                }
                dr["verilenMiktar"] = 0;
                dr["alinanMiktar"] = 0;
                dr["kaynakTipi"] = "";
                dr["subeKodu"] = dt.Rows[i]["khSubeKodu"].ToString();
                tmpTable.Rows.Add(dr);
            }
            dt = null;
        }
        /// <summary>
        /// Adds cheques with status ÖDENDİ or CİRO whose ciroID is this account. Each is dated by
        /// kesideTarihi, or by kayitTarihi when kesideTarihi is null. The amount goes to tutar, and
        /// there is no branch filter, so subeKodu is set to an empty string.
        /// </summary>
        void CekTblOku()
        {
            DataTable dt = new DataTable();

            // Only the stored date passes through dbo.KISATARIH here; @tarih1 and @tarih2 are
            // compared as given.
            dt = Genel.baglanti.dtVeriGoster(@"SELECT    ISNULL(kesideTarihi, kayitTarihi) AS kayitTarihi,tutar, bankaAdi,hesapNo,durum, ciroID FROM dbo.frCek WHERE    (durum = 'ÖDENDİ' OR durum = 'CİRO') AND    ciroID=" + _firinFabrikaKodu.ToString() + " AND    dbo.KISATARIH(ISNULL(kesideTarihi, kayitTarihi)) BETWEEN @tarih1 AND @tarih2", new SqlParameter[] { Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barbslTarih.EditValue), Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBtsTarih.EditValue) }, false);
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();

                dr["altBayiKodu"] = _firinFabrikaKodu.ToString();
                dr["altBayiAdi"] = _firinFabrikaAdi.ToString();
                dr["bayiKodu"] = _firinFabrikaKodu.ToString();
                dr["bayiAdi"] = _firinFabrikaAdi.ToString();
                dr["tarih"] = dt.Rows[i]["kayitTarihi"];
                dr["urunKodu"] = 0;
                // The status picks the label at the end of the text: CİRO gives "(Ciro)" and
                // ÖDENDİ gives "(Ödeme)".
                dr["aciklama"] = dt.Rows[i]["bankaAdi"].ToString() + "bankasından , " + dt.Rows[i]["hesapNo"].ToString() + "hesabından Çek ile (" + (dt.Rows[i]["durum"].ToString() == "CİRO" ? "Ciro" : "Ödeme") + ")";
                dr["fiyati"] = 0;

                dr["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                dr["tahsilat"] = 0;

                dr["verilenMiktar"] = 0;
                dr["alinanMiktar"] = 0;
                dr["kaynakTipi"] = "";
                dr["subeKodu"] = "";
                tmpTable.Rows.Add(dr);
            }
            dt = null;
        }
        /// <summary>
        /// Reads material movements whose kaynakID is this account. With depo false, rows of
        /// kaynakTipi 'Sarf' are left out; with true, all are kept. A Giriş movement goes to
        /// tahsilat and any other islemTipi to tutar. kaynakTipi is copied from the row, so a
        /// movement of type "İrsaliye" is listed but does not move the running balance.
        /// </summary>
        void MalzemeOku(bool depo)
        {
            // Returns without adding rows when either end of the range is empty.
            if (barbslTarih.EditValue == null || barBtsTarih.EditValue == null)
                return;
            DataTable dt = new DataTable();

            DateTime tarih1 = new DateTime(1975, 1, 1);
            DateTime tarih2 = new DateTime(1975, 1, 1);
            if (barbslTarih.EditValue != null)
                tarih1 = Convert.ToDateTime(barbslTarih.EditValue);
            if (barbslTarih.EditValue != null)
                tarih2 = Convert.ToDateTime(barBtsTarih.EditValue);
            SqlParameter[] _parameters = {Genel.baglanti.SetParameter("@trh1", SqlDbType.DateTime, tarih1),
                                             Genel.baglanti.SetParameter("@trh2", SqlDbType.DateTime, tarih2)};

            dt = Genel.baglanti.dtVeriGoster(@"SELECT    dbo.frMalzemeHareket.islemTarihi,    dbo.frMalzemeHareket.islemTipi,    dbo.frMalzemeHareket.kaynakTipi,    dbo.frMalzemeHareket.miktar,    dbo.frMalzemeHareket.birimFiyat,    dbo.frMalzemeHareket.toplamTutar,    dbo.frMalzemeHareket.aciklama,    dbo.frMalzemeHareket.evrakNo,    dbo.frBayiFirinFabrika.firinBayi,    dbo.frMalzemeHareket.malzemeID,    dbo.frUrun.urunAdi,    dbo.frSabitler.deger1 FROM dbo.frMalzemeHareket LEFT JOIN dbo.frBayiFirinFabrika ON dbo.frMalzemeHareket.kaynakID = dbo.frBayiFirinFabrika.ID LEFT JOIN dbo.frUrun ON dbo.frMalzemeHareket.malzemeID = dbo.frUrun.urunID LEFT JOIN dbo.frSabitler ON dbo.frMalzemeHareket.olcuBirimiID = dbo.frSabitler.sabitID WHERE " + (depo ? "" : "dbo.frMalzemeHareket.kaynakTipi <> 'Sarf' AND ") + "dbo.frMalzemeHareket.kaynakID = " + _firinFabrikaKodu.ToString() + "  AND dbo.KISATARIH(dbo.frMalzemeHareket.islemTarihi) BETWEEN dbo.KISATARIH(@trh1) AND dbo.KISATARIH(@trh2)",

                                              _parameters, false);
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                // The date is stored as text through ToString here and parsed back with
                // DateTime.Parse in gridDoldur, and both use the current culture.
                dr["tarih"] = dt.Rows[i]["islemTarihi"].ToString();
                dr["aciklama"] = dt.Rows[i]["urunAdi"].ToString() + dt.Rows[i]["aciklama"].ToString();
                dr["fiyati"] = decimal.Parse(dt.Rows[i]["birimFiyat"].ToString());
                dr["alinanMiktar"] = decimal.Parse(dt.Rows[i]["miktar"].ToString());
                dr["urunKodu"] = dt.Rows[i]["malzemeID"];
                dr["verilenMiktar"] = 0;
                if (dt.Rows[i]["islemTipi"].ToString() != "Giriş")
                {
                    dr["tutar"] = decimal.Parse(dt.Rows[i]["toplamTutar"].ToString());
                    dr["tahsilat"] = 0;
                }
                else
                {
                    dr["tahsilat"] = decimal.Parse(dt.Rows[i]["toplamTutar"].ToString());
                    dr["tutar"] = 0;
                }
                dr["kaynakTipi"] = dt.Rows[i]["kaynakTipi"].ToString();
                tmpTable.Rows.Add(dr);
            }
            dt = null;
        }
        /// <summary>
        /// Adds incoming invoice lines whose header firmaID is this account. The inner join to
        /// frDepo in the master database keeps only lines whose depo exists there for
        /// Genel.FirmaKodu. A return invoice puts adet in verilenMiktar and kdvliTutar in tutar;
        /// any other invoice puts adet in alinanMiktar and the amount in tahsilat.
        /// </summary>
        void GelenFaturaOku()
        {
            if (barbslTarih.EditValue == null || barBtsTarih.EditValue == null)
                return;
            DataTable dt = new DataTable();

            DateTime tarih1 = new DateTime(1975, 1, 1);
            DateTime tarih2 = new DateTime(1975, 1, 1);
            if (barbslTarih.EditValue != null)
                tarih1 = Convert.ToDateTime(barbslTarih.EditValue);
            if (barbslTarih.EditValue != null)
                tarih2 = Convert.ToDateTime(barBtsTarih.EditValue);
            SqlParameter[] _parameters = {Genel.baglanti.SetParameter("@trh1", SqlDbType.DateTime, tarih1),
                                             Genel.baglanti.SetParameter("@trh2", SqlDbType.DateTime, tarih2),
                                             Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu),
                                             Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, barEditItem4.EditValue.ToString().Trim())};

            dt = Genel.baglanti.dtVeriGoster(@"SELECT    
                    dbo.frGelenFaturaHeader.faturaTarihi,    
                    dbo.frGelenFaturaHeader.iade,    
                    dbo.frGelenFaturaDetay.adet,    
                    dbo.frGelenFaturaDetay.birimFiyat,    
                    dbo.frGelenFaturaDetay.kdvliTutar AS tutar,    
                    dbo.frGelenFaturaDetay.icerik,    
                    dbo.frGelenFaturaDetay.malzemeID,    
                    dbo.frGelenFaturaHeader.fatureSeri,    
                    dbo.frGelenFaturaHeader.faturaNo,    
                    dbo.frGelenFaturaHeader.aciklama,     
                    ISNULL(dbo.frUrun.urunAdi, '') AS urunAdi ,subeKodu    
                 FROM dbo.frGelenFaturaDetay    
                 LEFT JOIN dbo.frGelenFaturaHeader ON dbo.frGelenFaturaHeader.ID = dbo.frGelenFaturaDetay.gelenFaturaID    
                 LEFT JOIN dbo.frUrun ON dbo.frGelenFaturaDetay.malzemeID = dbo.frUrun.urunID    
                inner join " + Genel.baglanti.MasterVeriTabani + @".dbo.frDepo D on D.firmaKodu=@firmaKodu and D.depoKodu=depo
                WHERE  dbo.frGelenFaturaHeader.firmaID = " + _firinFabrikaKodu.ToString() + @" and " + (barEditItem4.EditValue.ToString().Trim()=="Hepsi" ? "" : "subeKodu=@subeKodu and ") + "  dbo.KISATARIH(dbo.frGelenFaturaHeader.faturaTarihi) BETWEEN dbo.KISATARIH(@trh1) AND dbo.KISATARIH(@trh2)",

                                              _parameters, false);
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["tarih"] = dt.Rows[i]["faturaTarihi"].ToString();
                dr["urunKodu"] = dt.Rows[i]["malzemeID"];
                dr["fiyati"] = decimal.Parse(dt.Rows[i]["birimFiyat"].ToString());
                dr["aciklama"] = dt.Rows[i]["urunAdi"].ToString() + "/" + dt.Rows[i]["icerik"].ToString();
                // aciklama2 starts with "İade/" for returns, followed by series, number and note.
                // Series A, number 12 and note x give "A/12-x", or "İade/A/12-x" for a return.
                dr["aciklama2"] = (Convert.ToBoolean(dt.Rows[i]["iade"]) ? "İade/" : "") + dt.Rows[i]["fatureSeri"].ToString() + "/" + dt.Rows[i]["faturaNo"].ToString() + "-" + dt.Rows[i]["aciklama"].ToString();
                if (Convert.ToBoolean(dt.Rows[i]["iade"]) == true)
                {
                    dr["alinanMiktar"] = 0;
                    dr["verilenMiktar"] = decimal.Parse(dt.Rows[i]["adet"].ToString());
                    dr["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    dr["tahsilat"] = 0;
                }
                else
                {
                    dr["alinanMiktar"] = decimal.Parse(dt.Rows[i]["adet"].ToString());
                    dr["verilenMiktar"] = 0;
                    dr["tutar"] = 0;
                    dr["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                }
                // The invoice rows carry kaynakTipi "Alış Faturası", which is not "İrsaliye", so
                // they count in the running balance.
                dr["kaynakTipi"] = "Alış Faturası";
                dr["subeKodu"] = dt.Rows[i]["subeKodu"].ToString();
                tmpTable.Rows.Add(dr);
            }
            dt = null;
        }
        /// <summary>
        /// Adds the 'Nakit' movements of this account and type in two passes. The first pass reads
        /// boxes that are neither bank nor POS and applies the branch filter; the second reads
        /// bank-type boxes with no branch filter. Amounts are summed per group of box, timestamp,
        /// description, source, kind and branch, so two entries of 50 with the same key come out as
        /// one row of 100.
        /// </summary>
        void kasaOku()
        {
            DataTable dt = new DataTable();
            string sorguCumlesi = "";
            StringBuilder stringBuild = new StringBuilder();
            stringBuild.Append("Select khKasa, dbo.TARIHDONUSTUR(khIslemTarihi) as tarih,sum(khIslemTutari)as tutar,khAciklama,khIslemKaynagiID, khIslemKaynagiText,khIslemTuru,khIslemKaynagiTipi, khKasaTipi  ");
            stringBuild.Append(",khSubeKodu from   frKasaHareketleri where " + (barEditItem4.EditValue.ToString().Trim()=="Hepsi" ? "" : "khSubeKodu=@subeKodu and ") + " khKasaTipi <> 'Banka' AND khIslemKaynagiTipi=@tip and khIslemKaynagiID =" + _firinFabrikaKodu.ToString() + " and khIslemTipi='Nakit' AND khKasaTipi<>'POS Kasası' ");

            stringBuild.Append(" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2)");

            // The grouping uses the raw khIslemTarihi while the select converts it with
            // dbo.TARIHDONUSTUR, so entries merge only when their stored timestamps are equal.
            stringBuild.Append(" group by khKasa, khIslemTarihi,khAciklama,khIslemKaynagiID, khIslemKaynagiText,khIslemTuru,khIslemKaynagiTipi, khKasaTipi ,khSubeKodu ");
            sorguCumlesi = stringBuild.ToString();

            dt = Genel.baglanti.dtVeriGoster(sorguCumlesi, new SqlParameter[] { Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barbslTarih.EditValue), Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBtsTarih.EditValue), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, barEditItem4.EditValue.ToString().Trim()), Genel.baglanti.SetParameter("@tip", SqlDbType.VarChar, _firinFabrikaTip) }, false);

            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = dt.Rows[i]["khIslemKaynagiID"].ToString();
                dr["altBayiAdi"] = dt.Rows[i]["khIslemKaynagiText"].ToString();
                dr["bayiKodu"] = _firinFabrikaKodu.ToString();
                dr["bayiAdi"] = _firinFabrikaAdi.ToString();
                dr["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                dr["urunKodu"] = 0;
                // The first pass filters out khKasaTipi 'Banka', so the box-name prefix is never
                // added here.
                dr["aciklama"] = (dt.Rows[i]["khKasaTipi"].ToString() == "Banka" ? dt.Rows[i]["khKasa"].ToString() + "-" : "") + dt.Rows[i]["khAciklama"].ToString() + " Nakit İşlem";
                dr["aciklama2"] = dt.Rows[i]["khKasa"].ToString();
                dr["fiyati"] = 0;
                dr["verilenMiktar"] = 0;
                dr["alinanMiktar"] = 0;
                // Sign rule: for a Banka source, a Gider goes to tahsilat and anything else to
                // tutar; for other sources, a Gelir goes to tahsilat and anything else to tutar.
                // gridDoldur swaps the two columns again when the account itself is Banka.
                if (dt.Rows[i]["khIslemKaynagiTipi"].ToString() == "Banka")
                {
                    if (dt.Rows[i]["khIslemTuru"].ToString() == "Gider")
                    {
                        dr["tutar"] = 0;
                        dr["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    }
                    else
                    {
                        dr["tahsilat"] = 0;
                        dr["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    }
                }
                else
                {
                    if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                    {
                        dr["tutar"] = 0;
                        dr["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    }
                    else
                    {
                        dr["tahsilat"] = 0;
                        dr["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    }
                }
                dr["kaynakTipi"] = "";
                dr["subeKodu"] = dt.Rows[i]["khSubeKodu"].ToString();
                tmpTable.Rows.Add(dr);
            }
            dt = null;

            //Banka hesaplarından yapılan İşlemler
            dt = new DataTable();
            sorguCumlesi = "";
            stringBuild = new StringBuilder();
            stringBuild.Append("Select khKasa, dbo.TARIHDONUSTUR(khIslemTarihi) as tarih,sum(khIslemTutari)as tutar,khAciklama,khIslemKaynagiID, khIslemKaynagiText,khIslemTuru,khIslemKaynagiTipi, khKasaTipi  ");
            // The second pass selects only khKasaTipi 'Banka' and sends no @subeKodu, so it
            // ignores the branch combo.
            stringBuild.Append(",khSubeKodu from frKasaHareketleri where khKasaTipi = 'Banka' AND khIslemKaynagiTipi=@tip and khIslemKaynagiID =" + _firinFabrikaKodu.ToString() + " and khIslemTipi='Nakit' AND khKasaTipi<>'POS Kasası' ");
            stringBuild.Append(" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2)");
            stringBuild.Append(" group by khKasa, khIslemTarihi,khAciklama,khIslemKaynagiID, khIslemKaynagiText,khIslemTuru,khIslemKaynagiTipi, khKasaTipi ,khSubeKodu ");
            sorguCumlesi = stringBuild.ToString();
            dt = Genel.baglanti.dtVeriGoster(sorguCumlesi, new SqlParameter[] { Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barbslTarih.EditValue), Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBtsTarih.EditValue), Genel.baglanti.SetParameter("@tip", SqlDbType.VarChar, _firinFabrikaTip) }, false);

            
            dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = dt.Rows[i]["khIslemKaynagiID"].ToString();
                dr["altBayiAdi"] = dt.Rows[i]["khIslemKaynagiText"].ToString();
                dr["bayiKodu"] = _firinFabrikaKodu.ToString();
                dr["bayiAdi"] = _firinFabrikaAdi.ToString();
                dr["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                dr["urunKodu"] = 0;
                // Every row of this pass has khKasaTipi 'Banka', so the description starts with
                // the box name and a dash, and box K with note n gives "K-n Nakit İşlem".
                dr["aciklama"] = (dt.Rows[i]["khKasaTipi"].ToString() == "Banka" ? dt.Rows[i]["khKasa"].ToString() + "-" : "") + dt.Rows[i]["khAciklama"].ToString() + " Nakit İşlem";
                dr["aciklama2"] = dt.Rows[i]["khKasa"].ToString();
                dr["fiyati"] = 0;
                dr["verilenMiktar"] = 0;
                dr["alinanMiktar"] = 0;
                if (dt.Rows[i]["khIslemKaynagiTipi"].ToString() == "Banka")
                {
                    if (dt.Rows[i]["khIslemTuru"].ToString() == "Gider")
                    {
                        dr["tutar"] = 0;
                        dr["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    }
                    else
                    {
                        dr["tahsilat"] = 0;
                        dr["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    }
                }
                else
                {
                    if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                    {
                        dr["tutar"] = 0;
                        dr["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    }
                    else
                    {
                        dr["tahsilat"] = 0;
                        dr["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    }
                }
                dr["kaynakTipi"] = "";
                dr["subeKodu"] = dt.Rows[i]["khSubeKodu"].ToString();
                tmpTable.Rows.Add(dr);
            }
            dt = null;


        }
        /// <summary>
        /// Adds the 'Nakit' movements booked on the box whose khKasa equals bankaKodu, whatever
        /// their source. They are summed per timestamp, description, source, kind and branch. Gelir
        /// goes to tahsilat and any other kind to tutar.
        /// </summary>
        void BankakasaOku()
        {
            #region Banka Hesabına Para Gir-Çık//banka kasaları
            SqlParameter[] _parameters ={ Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime,barbslTarih.EditValue),
                                        Genel.baglanti.SetParameter("@tarih2",SqlDbType.DateTime,barBtsTarih.EditValue),
                                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, barEditItem4.EditValue.ToString().Trim()),
                                        Genel.baglanti.SetParameter("@bankaKodu", SqlDbType.VarChar, bankaKodu)};

            DataTable dt = new DataTable();
            string sorguCumlesi = "";
            StringBuilder stringBuild = new StringBuilder();
            stringBuild.Append("  select dbo.TARIHDONUSTUR(khIslemTarihi) as tarih,sum(khIslemTutari)as tutar,khAciklama, khIslemKaynagiText,khIslemTuru, khIslemKaynagiID  ");
            stringBuild.Append(",khSubekodu from   frKasaHareketleri where " + (barEditItem4.EditValue.ToString().Trim()=="Hepsi" ? "" : "khSubeKodu=@subeKodu and ") + " khKasa=@bankaKodu and khIslemTipi='Nakit'");
            // The date clause is added only when both ends are set; gridDoldur has already
            // returned before any reader when either end is empty.
            if (barbslTarih.EditValue != null && barBtsTarih.EditValue != null)
            {
                stringBuild.Append(" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ");
            }
            stringBuild.Append(" group by khIslemTarihi,khAciklama, khIslemKaynagiText,khIslemTuru,khIslemKaynagiID ,khSubeKodu ");
            sorguCumlesi = stringBuild.ToString();

            dt = Genel.baglanti.dtVeriGoster(sorguCumlesi, _parameters, false);
            
            DataRow dr2 = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr2 = tmpTable.NewRow();
                dr2["altBayiKodu"] = dt.Rows[i]["khIslemKaynagiID"].ToString();
                dr2["altBayiAdi"] = dt.Rows[i]["khIslemKaynagiText"].ToString();
                dr2["bayiKodu"] = _firinFabrikaKodu.ToString();
                dr2["bayiAdi"] = _firinFabrikaAdi.ToString();
                dr2["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                dr2["urunKodu"] = 0;
                dr2["aciklama"] = dt.Rows[i]["khAciklama"].ToString() + " Nakit İşlem";
                dr2["fiyati"] = 0;
                dr2["verilenMiktar"] = 0;
                dr2["alinanMiktar"] = 0;
                if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                {
                    dr2["tutar"] = 0;
                    dr2["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                }
                else
                {
                    dr2["tahsilat"] = 0;
                    dr2["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                }
                dr2["kaynakTipi"] = "";
                dr2["subeKodu"] = dt.Rows[i]["khSubeKodu"].ToString();
                tmpTable.Rows.Add(dr2);
            }

            dt = null;
            #endregion
        }

        /// <summary>
        /// Works like BankakasaOku but for khIslemTipi 'Kredi Kartı' on the bankaKodu box, and
        /// appends " Kredi Kartı" to the description.
        /// </summary>
        void BankaKrediKartiOku()
        {
            #region Banka Kredi Kartı hareketleri
            SqlParameter[] _parameters ={ Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime,barbslTarih.EditValue),
                                        Genel.baglanti.SetParameter("@tarih2",SqlDbType.DateTime,barBtsTarih.EditValue),
                                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, barEditItem4.EditValue.ToString().Trim()),
                                        Genel.baglanti.SetParameter("@bankaKodu", SqlDbType.VarChar, bankaKodu)};

            DataTable dt = new DataTable();
            string sorguCumlesi = "";
            StringBuilder stringBuild = new StringBuilder();
            stringBuild.Append("  select dbo.TARIHDONUSTUR(khIslemTarihi) as tarih,sum(khIslemTutari)as tutar,khAciklama, khIslemKaynagiText,khIslemTuru, khIslemKaynagiID  ");
            stringBuild.Append(",khSubeKodu from    frKasaHareketleri where " + (barEditItem4.EditValue.ToString().Trim()=="Hepsi" ? "" : "khSubeKodu=@subeKodu and ") + "  khKasa=@bankaKodu and khIslemTipi='Kredi Kartı'");
            if (barbslTarih.EditValue != null && barBtsTarih.EditValue != null)
            {
                stringBuild.Append(" AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ");
            }
            stringBuild.Append(" group by khIslemTarihi,khAciklama, khIslemKaynagiText,khIslemTuru,khIslemKaynagiID ,khSubeKodu ");
            sorguCumlesi = stringBuild.ToString();

            dt = Genel.baglanti.dtVeriGoster(sorguCumlesi, _parameters, false);
            DataRow dr2 = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr2 = tmpTable.NewRow();
                dr2["altBayiKodu"] = dt.Rows[i]["khIslemKaynagiID"].ToString();
                dr2["altBayiAdi"] = dt.Rows[i]["khIslemKaynagiText"].ToString();
                dr2["bayiKodu"] = _firinFabrikaKodu.ToString();
                dr2["bayiAdi"] = _firinFabrikaAdi.ToString();
                dr2["urunKodu"] = 0;
                dr2["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                dr2["aciklama"] = dt.Rows[i]["khAciklama"].ToString() + " Kredi Kartı";
                dr2["fiyati"] = 0;
                dr2["verilenMiktar"] = 0;
                dr2["alinanMiktar"] = 0;
                if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                {
                    dr2["tutar"] = 0;
                    dr2["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                }
                else
                {
                    dr2["tahsilat"] = 0;
                    dr2["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                }
                dr2["kaynakTipi"] = "";
                dr2["subeKodu"] = dt.Rows[i]["khSubeKodu"].ToString();
                tmpTable.Rows.Add(dr2);
            }

            dt = null;
            #endregion
        }
        /// <summary>
        /// Adds transfers whose transferFirinId is this account. The inner joins drop transfers
        /// that have no matching account or product row. An "Alış" transfer puts its quantity in
        /// alinanMiktar and its amount in tahsilat; any other transferHareketi puts them in
        /// verilenMiktar and tutar.
        /// </summary>
        void TransferOku()
        {
            if (barbslTarih.EditValue == null || barBtsTarih.EditValue == null)
                return;
            SqlParameter[] _parameters ={ Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime,barbslTarih.EditValue),
                                        Genel.baglanti.SetParameter("@tarih2",SqlDbType.DateTime,barBtsTarih.EditValue),
                                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, barEditItem4.EditValue.ToString().Trim())};
            // The stored date goes through dbo.KISATARIH, but the parameters are compared as
            // given, and BETWEEN includes both ends.
            DataTable dt = Genel.baglanti.dtVeriGoster(@"SELECT    dbo.frTransfer.transferUrunId,    dbo.frTransfer.trasnferTarihi,    dbo.frTransfer.transferUrunFiyat,    dbo.frTransfer.transferMiktar,    dbo.frTransfer.transferTutar,    dbo.frTransfer.transferHareketi,    dbo.frTransfer.transferBelgeTipi,    dbo.frBayiFirinFabrika.firinBayi,    dbo.frUrun.urunAdi,dbo.frTransfer.transferFirinId ,dbo.frTransfer.subeKodu FROM dbo.frTransfer INNER JOIN dbo.frBayiFirinFabrika ON dbo.frTransfer.transferFirinId = dbo.frBayiFirinFabrika.ID INNER JOIN dbo.frUrun ON dbo.frTransfer.transferUrunId = dbo.frUrun.urunID WHERE   " + (barEditItem4.EditValue.ToString().Trim()=="Hepsi" ? "" : "frTransfer.subeKodu=@subeKodu and ") + "    (dbo.frTransfer.transferFirinId = " + _firinFabrikaKodu.ToString() + ") AND    dbo.KISATARIH(dbo.frTransfer.trasnferTarihi) BETWEEN @tarih1 AND @tarih2 ",

                                                _parameters, false);
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = dt.Rows[i]["transferFirinId"].ToString();
                dr["altBayiAdi"] = dt.Rows[i]["firinBayi"].ToString();
                dr["bayiKodu"] = _firinFabrikaKodu.ToString();
                dr["bayiAdi"] = _firinFabrikaAdi.ToString();
                dr["tarih"] = dt.Rows[i]["trasnferTarihi"];
                dr["urunKodu"] = dt.Rows[i]["transferUrunId"];
                dr["aciklama"] = dt.Rows[i]["urunAdi"].ToString();
                dr["fiyati"] = decimal.Parse(dt.Rows[i]["transferUrunFiyat"].ToString());
                // This value is replaced in both branches below.
                dr["verilenMiktar"] = decimal.Parse(dt.Rows[i]["transferMiktar"].ToString());
                if (dt.Rows[i]["transferHareketi"].ToString() == "Alış")
                {
                    dr["tutar"] = 0;
                    dr["tahsilat"] = decimal.Parse(dt.Rows[i]["transferTutar"].ToString());
                    dr["verilenMiktar"] = 0;
                    dr["alinanMiktar"] = decimal.Parse(dt.Rows[i]["transferMiktar"].ToString());
                }
                else
                {
                    dr["tahsilat"] = 0;
                    dr["tutar"] = decimal.Parse(dt.Rows[i]["transferTutar"].ToString());
                    dr["verilenMiktar"] = decimal.Parse(dt.Rows[i]["transferMiktar"].ToString());
                    dr["alinanMiktar"] = 0;
                }
                dr["kaynakTipi"] = "";
                dr["subeKodu"] = dt.Rows[i]["subeKodu"].ToString();
                tmpTable.Rows.Add(dr);
            }
            dt = null;
        }
        /// <summary>
        /// Adds each earnings record whose hkPersonelId is this account as a tahsilat of hkHakedis,
        /// with hkSonTarih as text in aciklama2. The dates are formatted by clsTarihIslemleri and
        /// written into the SQL as quoted literals. hkIlkTarih must be on or after the start and
        /// before the end, so a record that starts on the end date is left out.
        /// </summary>
        void hakedisOku()
        {//hakedis
            DataTable dt = new DataTable();
            string sorguCumlesi = "";
            StringBuilder stringBuild = new StringBuilder();
            stringBuild.Append("  SELECT     hkIlkTarih, hkSonTarih, hkPersonelId, hkHakedis ");
            stringBuild.Append(" FROM         dbo.frHakedis WHERE hkPersonelId="+_firinFabrikaKodu.ToString());
            if (barbslTarih.EditValue != null )
            {
                stringBuild.Append(" AND hkIlkTarih >='" + clsTarihIslemleri.tarihFormatiYapAramaIcin(DateTime.Parse(barbslTarih.EditValue.ToString())) + "' ");
            }
            if (barBtsTarih.EditValue != null )
            {
                stringBuild.Append(" AND hkIlkTarih <'" + clsTarihIslemleri.tarihFormatiYapAramaIcin(DateTime.Parse(barBtsTarih.EditValue.ToString())) + "' ");
            }
            sorguCumlesi = stringBuild.ToString();

            // No parameters are passed, because every value is already inside the text.
            dt = Genel.baglanti.dtVeriGoster(sorguCumlesi, null, false);
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                // altBayiKodu and subeKodu are not set and stay DBNull; gridDoldur reads them with
                // ToString, which gives empty text for DBNull.
                dr["altBayiAdi"] = _firinFabrikaAdi;
                dr["bayiKodu"] = _firinFabrikaKodu.ToString();
                dr["bayiAdi"] = _firinFabrikaAdi;
                dr["tarih"] = dt.Rows[i]["hkIlkTarih"].ToString();
                dr["tahsilat"] = decimal.Parse(dt.Rows[i]["hkHakedis"].ToString());
                dr["tutar"] = 0;
                dr["aciklama"] = " Hakediş Tutarı";
                dr["aciklama2"] = dt.Rows[i]["hkSonTarih"].ToString();
                dr["urunKodu"] = 0;
                dr["fiyati"] = 0;
                dr["verilenMiktar"] = 0;
                dr["alinanMiktar"] = 0;
                dr["kaynakTipi"] = "";
                tmpTable.Rows.Add(dr);
            }
            dt = null;
        }

        /// <summary>
        /// Adds counter sales to this account that are not cancelled (iptal = 0), from the table
        /// named "fr" + gunluk + "TezgahSatis". gridDoldur calls it with "" and "Gunluk", so it
        /// reads frTezgahSatis and frGunlukTezgahSatis. Each line is a sale in tutar, with its
        /// quantity in verilenMiktar and the waiter's first and last name in dagitimBirimi.
        /// </summary>
        private void TezgahSatisOku(string gunluk)
        {
            if (barbslTarih.EditValue == null || barBtsTarih.EditValue == null)
                return;
            SqlParameter[] _parameters ={ Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime,barbslTarih.EditValue),
                                        Genel.baglanti.SetParameter("@tarih2",SqlDbType.DateTime,barBtsTarih.EditValue),
                                        Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, barEditItem4.EditValue.ToString().Trim())};
            // gunluk is inserted into the table name itself, so the only values passed are the
            // fixed "" and "Gunluk".
            DataTable dtTepgahSatis = Genel.baglanti.dtVeriGoster(
                                                @" select
                                                    gts.fisID,
                                                    dbo.KISATARIH(gts.islemTarihi) AS tarih,
                                                    frPersonel.adi + ' ' + frPersonel.soyadi AS garson,
                                                    gts.urunID,
                                                    frUrun.urunAdi,
                                                    gts.miktar,
                                                    gts.birimFiyat,
                                                    gts.tutar , gts.subeKodu
                                                from
                                                    fr" + gunluk + @"TezgahSatis AS gts
                                                    LEFT JOIN frPersonel ON frPersonel.personel_ID = gts.garsonID
                                                    LEFT JOIN frUrun ON frUrun.urunID = gts.urunID
                                                where   " + (barEditItem4.EditValue.ToString().Trim()=="Hepsi" ? "" : "gts.subeKodu=@subeKodu and ") + @"
                                                    gts.musteriID = " + Int64.Parse(_firinFabrikaKodu.ToString()).ToString() + @" AND
                                                    gts.iptal = 0 AND
                                                    dbo.KISATARIH(gts.islemTarihi) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2) ",

                                                _parameters, false);


            DataRow dr = null;
            for (int i = 0; i < dtTepgahSatis.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = _firinFabrikaKodu.ToString();
                dr["altBayiAdi"] = _firinFabrikaAdi.ToString();
                dr["bayiKodu"] = _firinFabrikaKodu.ToString();
                dr["bayiAdi"] = _firinFabrikaAdi.ToString();
                dr["tarih"] = Convert.ToDateTime(dtTepgahSatis.Rows[i]["tarih"]);
                // A fisID of 15 gives "15 NOLU TEZGAH SATIŞI".
                dr["aciklama"] = dtTepgahSatis.Rows[i]["fisID"].ToString() + " NOLU TEZGAH SATIŞI";
                dr["urunKodu"] = dtTepgahSatis.Rows[i]["urunID"];
                dr["dagitimBirimi"] = dtTepgahSatis.Rows[i]["garson"].ToString();
                dr["fiyati"] = decimal.Parse(dtTepgahSatis.Rows[i]["birimFiyat"].ToString());
                dr["verilenMiktar"] = decimal.Parse(dtTepgahSatis.Rows[i]["miktar"].ToString());
                dr["tutar"] = decimal.Parse(dtTepgahSatis.Rows[i]["tutar"].ToString());
                dr["tahsilat"] = 0;
                dr["alinanMiktar"] = 0;
                // kaynakTipi is not set and stays DBNull, which is read as empty text later, so
                // these rows count in the balance.
                dr["subeKodu"] = dtTepgahSatis.Rows[i]["subeKodu"];

                tmpTable.Rows.Add(dr);
            }
            dtTepgahSatis = null;
        }
        /// <summary>
        /// Reads product transfers between branches in two passes, keyed on the session's
        /// Genel.SubeKodu rather than the branch combo. Transfers that leave this branch add their
        /// quantity to verilenMiktar, and those that arrive add it to alinanMiktar. Both kinds
        /// carry zero money, so they change quantities but not the balance.
        /// </summary>
        void subeUrunTransferOku()
        {
            DataTable dt = new DataTable();
            string sorguCumlesi = "";
            StringBuilder stringBuild = new StringBuilder();
            stringBuild.Append("SELECT     dbo.frSubeTransfer.urunMalzemeID , dbo.frUrun.urunAdi, dbo.frSubeTransfer.miktar, ");
            stringBuild.Append("dbo.frSubeTransfer.kaynakTarih, dbo.frSubeTransfer.kaynakSube, dbo.frSubeTransfer.hedefSube ");
            stringBuild.Append("FROM         dbo.frSubeTransfer INNER JOIN ");
            stringBuild.Append("dbo.frUrun ON dbo.frSubeTransfer.urunMalzemeID = dbo.frUrun.urunID WHERE     (kaynakSube = @subeKodu) ");
            if (barbslTarih.EditValue != null)
            {
                // The dates are passed as parameters; the range includes the start and excludes
                // the end.
                stringBuild.Append(" AND kaynakTarih >=@tarih1");
            }
            if (barBtsTarih.EditValue != null)
            {
                stringBuild.Append(" AND kaynakTarih <@tarih2");
            }
            sorguCumlesi = stringBuild.ToString();

            dt = Genel.baglanti.dtVeriGoster(sorguCumlesi, new SqlParameter[] { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu), Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barbslTarih.EditValue), Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBtsTarih.EditValue) }, false);
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["tarih"] = dt.Rows[i]["kaynakTarih"].ToString(); 
                dr["aciklama"] = dt.Rows[i]["urunAdi"].ToString() + " Transferi";                   
                dr["urunKodu"] = dt.Rows[i]["urunMalzemeID"];
                dr["fiyati"] = 0;
                dr["alinanMiktar"] = 0;
                dr["verilenMiktar"] =  decimal.Parse(dt.Rows[i]["miktar"].ToString());
                dr["tutar"] =0;
                dr["tahsilat"] = 0;
                dr["kaynakTipi"] = "";
                tmpTable.Rows.Add(dr);
            }
            dt = null;

            // Diğer şubeyi
            stringBuild.Remove(0,stringBuild.Length);
            // The builder was emptied just above, so this query starts fresh; it matches hedefSube
            // instead of kaynakSube.
            stringBuild.Append("SELECT    dbo.frSubeTransfer.urunMalzemeID , dbo.frUrun.urunAdi, dbo.frSubeTransfer.miktar, ");
            stringBuild.Append("dbo.frSubeTransfer.kaynakTarih, dbo.frSubeTransfer.kaynakSube, dbo.frSubeTransfer.hedefSube ");
            stringBuild.Append("FROM         dbo.frSubeTransfer INNER JOIN ");
            stringBuild.Append("dbo.frUrun ON dbo.frSubeTransfer.urunMalzemeID = dbo.frUrun.urunID WHERE     (hedefSube = @subeKodu) ");
            if (barbslTarih.EditValue != null)
            {
                stringBuild.Append(" AND kaynakTarih >=@tarih1");
            }
            if (barBtsTarih.EditValue != null)
            {
                stringBuild.Append(" AND kaynakTarih <@tarih2");
            }
            sorguCumlesi = stringBuild.ToString();

            dt = Genel.baglanti.dtVeriGoster(sorguCumlesi, new SqlParameter[] { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu), Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime, barbslTarih.EditValue), Genel.baglanti.SetParameter("@tarih2", SqlDbType.DateTime, barBtsTarih.EditValue) }, false);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["tarih"] = dt.Rows[i]["kaynakTarih"].ToString();
                dr["aciklama"] = dt.Rows[i]["urunAdi"].ToString() + " Transferi";
                dr["urunKodu"] = dt.Rows[i]["urunMalzemeID"];
                dr["fiyati"] = 0;
                dr["verilenMiktar"] = 0;
                dr["alinanMiktar"] =decimal.Parse(dt.Rows[i]["miktar"].ToString());
                dr["tutar"] = 0;
                dr["tahsilat"] = 0;
                dr["kaynakTipi"] = "";
                tmpTable.Rows.Add(dr);
            }
            dt = null;
        }
        /// <summary>
        /// Adds the credit card movements of this account and type, leaving out boxes of type
        /// 'Dağıtım Birimi'. They are summed per timestamp, description, source, kind and branch.
        /// There is no branch filter; Gelir goes to tahsilat and any other kind to tutar.
        /// </summary>
        void krediKartiCek()
        {
            #region Kredi Kartı İle Firma Ek Para Girişi

            SqlParameter[] _parameters ={ Genel.baglanti.SetParameter("@tarih1", SqlDbType.DateTime,barbslTarih.EditValue),
                                        Genel.baglanti.SetParameter("@tarih2",SqlDbType.DateTime,barBtsTarih.EditValue),
                                        Genel.baglanti.SetParameter("@tip", SqlDbType.VarChar, _firinFabrikaTip)};
            DataTable dt = Genel.baglanti.dtVeriGoster(@"select
                                                    dbo.TARIHDONUSTUR(khIslemTarihi) as tarih,
                                                    sum(khIslemTutari) as tutar,
                                                    khAciklama,khIslemKaynagiID,
                                                    khIslemKaynagiText,khIslemTuru ,khSubeKodu
                                                from
                                                    frKasaHareketleri
                                                where
                                                    khIslemKaynagiTipi=@tip and
                                                    khIslemKaynagiID =" + _firinFabrikaKodu.ToString() + @" and
                                                    khIslemTipi='Kredi Kartı' and
                                                    khKasaTipi<>'Dağıtım Birimi'
                                                    AND dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) BETWEEN dbo.KISATARIH(@tarih1) AND dbo.KISATARIH(@tarih2)
                                                group by
                                                    khIslemTarihi,
                                                    khAciklama,
                                                    khIslemKaynagiID,
                                                    khIslemKaynagiText,
                                                    khIslemTuru ,khSubeKodu",

                                                _parameters, false);
            DataRow dr = null;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dr = tmpTable.NewRow();
                dr["altBayiKodu"] = dt.Rows[i]["khIslemKaynagiID"].ToString();
                dr["altBayiAdi"] = dt.Rows[i]["khIslemKaynagiText"].ToString();
                dr["bayiKodu"] = _firinFabrikaKodu.ToString();
                dr["bayiAdi"] = _firinFabrikaAdi.ToString();
                dr["tarih"] = Convert.ToDateTime(dt.Rows[i]["tarih"]);
                dr["aciklama"] = dt.Rows[i]["khAciklama"].ToString() + " Kredi Kartı";
                dr["urunKodu"] = 0;
                dr["dagitimBirimi"] = "";
                dr["fiyati"] = 0;
                dr["verilenMiktar"] = 0;
                dr["alinanMiktar"] = 0;
                if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                {
                    dr["tahsilat"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    dr["tutar"] = 0;
                }
                else
                {
                    dr["tutar"] = decimal.Parse(dt.Rows[i]["tutar"].ToString());
                    dr["tahsilat"] = 0;
                }
                dr["subeKodu"] = dt.Rows[i]["khSubeKodu"].ToString();
                tmpTable.Rows.Add(dr);
            }

            dt = null;
            #endregion
        }
        /// <summary>
        /// Rebuilds the statement. The readers fill tmpTable, the rows are copied into the typed
        /// dtCariEkstresi, and then they are sorted by date and added again with a running balance.
        /// The caller must set _sonBakiye to the opening balance first, as raporla does, and gets
        /// back the final balance in _sonBakiye.
        /// </summary>
        void gridDoldur()
        {
            // If either date is missing, nothing is rebuilt and the grid keeps its previous rows.
            if (barbslTarih.EditValue == null || barBtsTarih.EditValue == null)
                return;
            #region CariEkstre Geçici Tablosu Oluşturuluyor
            // The readers must set tarih, fiyati, verilenMiktar, alinanMiktar, tutar and tahsilat,
            // because all six are parsed below with no null check. Text columns they leave as
            // DBNull come out as empty strings.
            tmpTable = new DataTable();
            tmpTable.Columns.Add("tarih");
            tmpTable.Columns.Add("aciklama");
            tmpTable.Columns.Add("aciklama2");
            tmpTable.Columns.Add("FaturaNo");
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
            tmpTable.Columns.Add("kaynakTipi");
            tmpTable.Columns.Add("urunKodu");
            tmpTable.Columns.Add("subeKodu");
            #endregion

            // "Firma" has no statements of its own and falls through, so Firma, Tedarikçi, Özel
            // and Bayi all run the same ten reads. A type that is not listed runs no reader, and
            // the statement comes out empty.
            switch (_firinFabrikaTip.ToString())
            {
                case "Firma":
                    
                case "Tedarikçi":
                case "Özel":
                case "Bayi":
                    SevkiyatOku();
                    sevkiyatIadeOku();
                    TransferOku();
                    GelenFaturaOku();
                    kasaOku();
                    TezgahSatisOku("");
                    TezgahSatisOku("Gunluk");
                    CekOku();
                    CekTblOku();
                    krediKartiCek();
                    break;

                // Banka reads cash moves whose source is the bank account, then the cash and
                // credit card moves booked on the box named bankaKodu.
                case "Banka":   
                    kasaOku();//Nakit İşlem Bölümü
                    BankakasaOku();
                    BankaKrediKartiOku();
                    break;
                // Personel adds earnings records to its cash and card moves; Şube reads only
                // branch transfers and credit cards.
                case "Personel":
                    hakedisOku();
                    kasaOku();
                    krediKartiCek();
                    break;
                case "Şube":
                    subeUrunTransferOku();
                    krediKartiCek();
                    break;
            }
            

            #region fKMDataset ClassYarat
            // First pass: each staging row is parsed into the typed table so the rows can be
            // sorted by a real DateTime below.
            this.fKMBayiHareketler.dtCariEkstresi.Clear();       
            for (int i = 0; i < tmpTable.Rows.Count; i++)
            {
                decimal azTutar = decimal.Parse(tmpTable.Rows[i]["tutar"].ToString());
                // The third of the three zeros is the balance slot, which the second pass fills
                // with _sonBakiye.
                fKMBayiHareketler.dtCariEkstresi.AdddtCariEkstresiRow(_firinFabrikaKodu.ToString(), _firinFabrikaAdi.ToString(), DateTime.Parse(tmpTable.Rows[i]["tarih"].ToString()), 
                    tmpTable.Rows[i]["aciklama"].ToString(),
                    Fonksiyonlar.DBValue(tmpTable.Rows[i]["aciklama2"], "").ToString(), 
                    tmpTable.Rows[i]["FaturaNo"].ToString(), tmpTable.Rows[i]["dagitimBirimi"].ToString(), decimal.Parse(tmpTable.Rows[i]["fiyati"].ToString()),
                    decimal.Parse(tmpTable.Rows[i]["verilenMiktar"].ToString()), azTutar, decimal.Parse(tmpTable.Rows[i]["tahsilat"].ToString()),
                    0, 0, 
                    0, tmpTable.Rows[i]["altBayiKodu"].ToString(), tmpTable.Rows[i]["altBayiAdi"].ToString(), 
                    decimal.Parse(tmpTable.Rows[i]["alinanMiktar"].ToString()), tmpTable.Rows[i]["kaynakTipi"].ToString(),
                    Convert.ToInt64(Fonksiyonlar.DBValue(tmpTable.Rows[i]["urunKodu"], 0)),tmpTable.Rows[i]["subeKodu"].ToString());                
            }
            #endregion
            #region Tarihe göre Sıralandırma

            DataTable dtSorularZT = this.fKMBayiHareketler.dtCariEkstresi;
            if (dtSorularZT.Rows.Count > 0)
            {
                // LINQ orderby is stable, so rows with equal dates keep their insertion order,
                // which is the order the readers ran in the switch.
                var result = from dene in dtSorularZT.AsEnumerable()
                             orderby dene.Field<DateTime>("tarih")
                             select dene;


                // The sorted rows are copied out before dtCariEkstresi is cleared, because the
                // query reads from that table lazily.
                DataTable baglantiDataTable = result.CopyToDataTable();
                fKMBayiHareketler.dtCariEkstresi.Clear();
                for (int i = 0; i < baglantiDataTable.Rows.Count; i++)
                {
                    // Worked balance from an opening of 100: for a non-bank account, a row with
                    // tutar 50 gives 150 and then tahsilat 30 gives 120. For a Banka account the
                    // same rows give 50 and then 80.
                    if (_firinFabrikaTip == "Banka")
                    {
                        bakiyeHesapla(decimal.Parse(baglantiDataTable.Rows[i]["tutar"].ToString()),
                       decimal.Parse(baglantiDataTable.Rows[i]["tahsilat"].ToString()),
                       baglantiDataTable.Rows[i]["kaynakTipi"].ToString());
                    
                    }
                    else{
                    bakiyeHesapla(decimal.Parse(baglantiDataTable.Rows[i]["tahsilat"].ToString()),
                       decimal.Parse(baglantiDataTable.Rows[i]["tutar"].ToString()),
                       baglantiDataTable.Rows[i]["kaynakTipi"].ToString());
                    }
                    // Each row stores the balance after that row. FaturaNo is read from tmpTable
                    // at the same index; no reader here sets that column, so it is empty text.
                    fKMBayiHareketler.dtCariEkstresi.AdddtCariEkstresiRow(_firinFabrikaKodu.ToString(), _firinFabrikaAdi.ToString(), DateTime.Parse(baglantiDataTable.Rows[i]["tarih"].ToString()),
                    baglantiDataTable.Rows[i]["aciklama"].ToString(),
                    baglantiDataTable.Rows[i]["aciklama2"].ToString(),
                    tmpTable.Rows[i]["FaturaNo"].ToString(), baglantiDataTable.Rows[i]["dagitimBirimi"].ToString(), 
                    decimal.Parse(baglantiDataTable.Rows[i]["fiyati"].ToString()), decimal.Parse(baglantiDataTable.Rows[i]["verilenMiktar"].ToString()), 
                    decimal.Parse(baglantiDataTable.Rows[i]["tutar"].ToString()), decimal.Parse(baglantiDataTable.Rows[i]["tahsilat"].ToString()),
                    0, 0, _sonBakiye, baglantiDataTable.Rows[i]["altBayiKodu"].ToString(), baglantiDataTable.Rows[i]["altBayiAdi"].ToString(), decimal.Parse(baglantiDataTable.Rows[i]["alinanMiktar"].ToString()), baglantiDataTable.Rows[i]["kaynakTipi"].ToString(),
                    Convert.ToInt64(Fonksiyonlar.DBValue(baglantiDataTable.Rows[i]["urunKodu"], 0)),baglantiDataTable.Rows[i]["subeKodu"].ToString());

                }
                // The binding source now points straight at the filled table. The grid's ascending
                // tarih sort shows the rows in the order the balance was computed; any other sort
                // shows the balances out of sequence.
                dtCariEkstresiBindingSource.DataSource = this.fKMBayiHareketler.dtCariEkstresi;
            }
            #endregion
        }
        /// <summary>
        /// Adds arttirTutar minus eksiltTutar to _sonBakiye unless kaynakTipi is "İrsaliye". Such
        /// rows are listed but leave the balance as it is. A balance of 120 with arttir 20 and
        /// eksilt 5 becomes 135.
        /// </summary>
        void bakiyeHesapla(decimal eksiltTutar, decimal arttirTutar,string kaynakTipi)
        {
            if (kaynakTipi != "İrsaliye")
            {
                _sonBakiye += (arttirTutar - eksiltTutar);
            }
        }
        private void lookUpBayiKodu_EditValueChanged(object sender, EventArgs e)
        {
            // GetColumnValue returns null when nothing is selected; the account then stays as it
            // was.
            var kodu = (sender as DevExpress.XtraEditors.LookUpEdit).GetColumnValue("ID");
            // The row's ID becomes _firinFabrikaKodu, firinBayi becomes the name, and unvan
            // becomes bankaKodu; raporla then reloads the whole statement for the picked account.
            var ad = (sender as DevExpress.XtraEditors.LookUpEdit).GetColumnValue("firinBayi");
            var unvan = (sender as DevExpress.XtraEditors.LookUpEdit).GetColumnValue("unvan");
            if (kodu == null) return;
            // ID is parsed from its text form into a long.
            _firinFabrikaKodu = long.Parse(kodu.ToString());
            _firinFabrikaAdi = ad.ToString();
           bankaKodu= unvan.ToString();
            raporla();
        }

        private void barKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           

        }


        private void barCagir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }
        /// <summary>
        /// Account unvan that BankakasaOku and BankaKrediKartiOku match against khKasa. It is set
        /// in Load for a preset account and again on each lookup pick.
        /// </summary>
        String bankaKodu = "";

        /// <summary>
        /// CreateDocument builds the printed document from gridControl1 and raises the header and
        /// footer events below; ShowPreview then opens it.
        /// </summary>
        private void barYazici_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            prnComponent.CreateDocument();
            prnComponent.ShowPreview();
        }

        /// <summary>
        /// Report header: the company title left-aligned in a 15-unit band at the top, then the
        /// account name in bold and centred, starting 20 units lower.
        /// </summary>
        private void prnComponent_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Regular);
            RectangleF r = new RectangleF(0, 0,e.Graph.ClientPageSize.Width , 15);
            e.Graph.DrawString(DorneNo.GlobalDegiskenler.FirmaUnvani, Color.Black, r, BorderSide.None);
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 10, FontStyle.Bold);
            r = new RectangleF(0, 20, e.Graph.ClientPageSize.Width, 20);
            e.Graph.DrawString(_firinFabrikaAdi, Color.Black, r, BorderSide.None);
        }
        /// <summary>
        /// Page-margin header with the fixed title "Cari Ekstre", centred in bold 14 pt.
        /// </summary>
        private void prnComponent_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 30);
            e.Graph.DrawString("Cari Ekstre", System.Drawing.Color.Black, r, BorderSide.None);
        }

        /// <summary>
        /// Report footer: the closing and opening balances, then a table of total given and
        /// received quantities for each product. Nothing is drawn unless both balance boxes hold a
        /// value.
        /// </summary>
        private void prnComponent_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
        {
            if (barKapanisBak.EditValue == null)
                return;
            if (barAcilisBak.EditValue == null)
                return;
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 8, FontStyle.Bold);
            RectangleF r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 50);
            string kapanis = barKapanisBak.EditValue.ToString();
            e.Graph.DrawString("Bugün İtibarıyle Bakiyesi :" + kapanis, System.Drawing.Color.Black, r, BorderSide.None);
            r = new RectangleF(0, 20, e.Graph.ClientPageSize.Width, 50);
            string acilis = barAcilisBak.EditValue.ToString();
            e.Graph.DrawString("Açılış Bakiyesi :" + acilis, System.Drawing.Color.Black, r, BorderSide.None);

            // A fixed-width font, so PadRight and PadLeft line the columns up.
            e.Graph.Font = new Font("Courier New", 8, FontStyle.Bold);

            int y = 40;
            // Products are gathered from the rows behind dtCariEkstresiBindingSource, each product
            // once and in first-seen order, with the aciklama of its first row as its name. Codes
            // of 0 or less are skipped, which leaves out the cash, cheque and earnings rows that
            // store 0.
            List<long> urunKodlari = new List<long>();
            List<string> urunAdi = new List<string>();
            // urun verileri ve giden Miktar
            foreach (System.Data.DataRowView dr in dtCariEkstresiBindingSource)
            {
                if (dr["urunKodu"] != DBNull.Value)
                {
                    if (dr["urunKodu"].ToString() != "")
                    {
                        Int64 urn = Convert.ToInt64(dr["urunKodu"]);
                        if (urn > 0)
                        {
                            if (!urunKodlari.Contains(urn))
                            {
                                urunKodlari.Add(urn);
                                urunAdi.Add(dr["aciklama"].ToString());
                            }
                        }
                    }
                }
            }

            // The two heading lines are drawn only when a product was found. y moves down 20 per
            // line from 40, so they land at 60 and 80.
            if (urunKodlari.Count > 0)
            {
                r = new RectangleF(0, y = y + 20, e.Graph.ClientPageSize.Width, 50);
                e.Graph.DrawString(Fonksiyonlar.KarakterYarat(32, ' ') + "      Verilen        Alınan", System.Drawing.Color.Black, r, BorderSide.None);

                r = new RectangleF(0, y = y + 20, e.Graph.ClientPageSize.Width, 50);
                e.Graph.DrawString(Fonksiyonlar.KarakterYarat(32, ' ') + "    ============   ============", System.Drawing.Color.Black, r, BorderSide.None);
            }


            // For each product, verilenMiktar and alinanMiktar are summed over all of its rows. A
            // sale of 10 and a return of 2 print as 10 given and 2 received. A product whose sums
            // are both zero is not printed.
            for (int i = 0; i < urunKodlari.Count; i++)
            {
                Int64 urnkod = urunKodlari[i];
                string urnAdi = urunAdi[i];
                // The name is cut to 30 characters and padded to 30, and each quantity is rounded
                // to 3 places and padded to 15, so the columns stay aligned.
                if (urnAdi.Length > 30)
                    urnAdi = urnAdi.Substring(0, 30);

                decimal giden = 0;
                decimal gelen = 0;

                foreach (System.Data.DataRowView dr in dtCariEkstresiBindingSource)
                {
                    if (dr["urunKodu"] != DBNull.Value)
                    {
                        if (dr["urunKodu"].ToString() != "")
                        {
                            if (Convert.ToInt64(dr["urunKodu"]) == urnkod)
                            {
                                giden += Convert.ToDecimal(Fonksiyonlar.DBValue(dr["verilenMiktar"],0));
                                gelen += Convert.ToDecimal(Fonksiyonlar.DBValue(dr["alinanMiktar"], 0));
                            }
                        }
                    }
                }
                if (giden > 0 || gelen > 0)
                {
                    r = new RectangleF(0, y = y + 20, e.Graph.ClientPageSize.Width, 50);
                    e.Graph.DrawString(urnAdi.PadRight(30) + " : " + Fonksiyonlar.Yuvarla(giden, 3).PadLeft(15, ' ') + Fonksiyonlar.Yuvarla(gelen, 3).PadLeft(15, ' '), System.Drawing.Color.Black, r, BorderSide.None);
                }
            }
            

        }


        private void barBayiKodu_EditValueChanged(object sender, EventArgs e)
        {
        }
        

        /// <summary>
        /// Shared by both date boxes through the handlers added in Load.
        /// </summary>
        private void barbslTarih_EditValueChanged(object sender, EventArgs e)
        {
            raporla();
        }
        /// <summary>
        /// Works out the opening balance for the chosen range and rebuilds the grid; it needs an
        /// account and both dates. The opening balance is the stored one from clsBakiyeIslemleriZT
        /// plus the movements from the first of the opening month up to the day before the range
        /// starts. gridDoldur then runs from that value, and the final running balance becomes the
        /// closing balance.
        /// </summary>
        void raporla()
        {
            if (_firinFabrikaKodu == 0 )
                return;

            if (barbslTarih.EditValue == null)
                return;
            if (barBtsTarih.EditValue == null)
                return;

            DateTime ilk = Convert.ToDateTime(barbslTarih.EditValue);
            DateTime son = Convert.ToDateTime(barBtsTarih.EditValue);

            // The times are dropped, so the balance periods below run between whole days.
            ilk = new DateTime(ilk.Year, ilk.Month, ilk.Day);
            son = new DateTime(son.Year, son.Month, son.Day);

            // Açılış Bakiye Bulunuyor
            clsBakiyeIslemleriZT bakiyeHesapla = new clsBakiyeIslemleriZT();
            DateTime acilisTarihi = bakiyeHesapla.AcilisTarihAl(_firinFabrikaTip, _firinFabrikaKodu);

            // Earlier movements are counted from the first day of the opening date's month.
            DateTime acilisTarihi2 = new DateTime(acilisTarihi.Year, acilisTarihi.Month, 1);

            decimal _aclBakiye = bakiyeHesapla.AcilisBakiyeHesapla(_firinFabrikaTip, _firinFabrikaKodu);
            decimal satir=0,qry2=0;
            // The earlier-period step runs only when the day before the start falls in
            // Genel.BaslangicYili or later; otherwise only the stored opening balance is used.
            if (ilk.AddDays(-1).Year >= Genel.BaslangicYili)
            {
                clsBakiyeIslemleriZT.BayiBakiyeHesapla(_firinFabrikaKodu, _firinFabrikaTip, acilisTarihi2, ilk.AddDays(-1), ref satir, ref qry2);
            }

            // satir minus qry2 is added: a stored 500 with satir 1200 and qry2 900 gives an
            // opening of 800.
            _aclBakiye =_aclBakiye+(satir - qry2);

            satir = 0; qry2 = 0;
            clsBakiyeIslemleriZT.BayiBakiyeHesapla(_firinFabrikaKodu, _firinFabrikaTip, ilk, son, ref satir, ref qry2);

            barAclTar.EditValue = acilisTarihi;
            // The boxes show values rounded to 2 places, while _sonBakiye keeps the unrounded
            // figure for the running total.
            barAcilisBak.EditValue = Fonksiyonlar.Yuvarla(_aclBakiye, 2);
            _sonBakiye = _aclBakiye;
            gridDoldur();
            // After gridDoldur, _sonBakiye holds the balance after the last row, or the opening
            // balance when no row was found.
            barKapanisBak.EditValue = Fonksiyonlar.Yuvarla(_sonBakiye, 2);
            
        }

        /// <summary>
        /// Opens the XtraGridCustomuzation dialog for gridCariEkstre as a modal window.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraGridCustomuzation xtr = new XtraGridCustomuzation(gridCariEkstre);
            xtr.ShowDialog();
        }

        /// <summary>
        /// The designer wires this to the account bar item, so a committed account change also
        /// reruns raporla.
        /// </summary>
        private void barBayiKodu_EditValueChanged_1(object sender, EventArgs e)
        {
            raporla();
        }

        /// <summary>
        /// Changing the branch combo reruns raporla; "Hepsi" removes the branch clause from the
        /// readers that apply it.
        /// </summary>
        private void barEditItem4_EditValueChanged(object sender, EventArgs e)
        {
            raporla();
        }
    }
}
