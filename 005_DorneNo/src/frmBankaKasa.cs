/*
 * Lists and edits the movement rows of one bank account (_bankaAdi, _bankaID) in a DevExpress grid
 * and keeps period balances in step with each edit. Load fills the table through the table
 * adapter, filtered by GlobalDegiskenler.aramaAyYil, the bank name and, depending on global flags,
 * the branch code and _bayiID. When a row is committed, RowUpdated adds its amount to the linked
 * account and to the bank through clsBakiyeIslemleriZT, takes back the amount stored in the
 * database for that row, and then saves. The delete handler does only the taking back. The _eski
 * and _yeni fields carry values between the helper methods, so those methods must run in the order
 * RowUpdated and the delete handler use.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraBars;
using SolviRo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Web;
using DevExpress.XtraEditors.Controls;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace DorneNo
{
    public partial class frmBankaKasa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Balance period year, read once when the form is built; with _calismaAyi it picks the
        /// period that every balance change goes to, whatever the row's own date.
        /// </summary>
        private int _calismaYili = Genel.calismaYili;
        /// <summary>
        /// Two characters at positions 4 and 5 of GlobalDegiskenler.islemTarihi; only the
        /// two-argument constructor sets it.
        /// </summary>
        private string _calismaAyi;
        private bool hataVar = false;
        /// <summary>
        /// When not empty, InitNewRow writes it into khIslemKaynagiTipi of each new row.
        /// </summary>
        private string _kartTipi = "";
        /// <summary>
        /// When true, Load uses the _bayiID queries and locks three columns, new rows get
        /// khIslemTipi "Kredi Kartı", and CellValueChanged opens no picker.
        /// </summary>
        private bool _krediKarti;
        /// <summary>
        /// Copied into sevkiyatID of each new row.
        /// </summary>
        private long _sevkiyatID = 0;

        /// <summary>
        /// Load and the grid handlers read these properties, so the caller sets them before the
        /// form is shown.
        /// </summary>
        public bool KrediKarti
        {
            get { return _krediKarti; }
            set { _krediKarti = value; }
        }
        public string KartTipi
        {
            get { return _kartTipi; }
            set { _kartTipi = value; }
        }

        /// <summary>
        /// When above zero, InitNewRow fills the new row's khIslemKaynagiId, khIslemKaynagiText and
        /// khIslemTuru from it; in KrediKarti mode it also filters the rows Load reads.
        /// </summary>
        public long BayiID
        {
            get { return _bayiID; }
            set { _bayiID = value; }
        }

        public string BayiAdi
        {
            get { return _bayiAdi; }
            set { _bayiAdi = value; }
        }
        long _bayiID;
        string _bayiAdi;
        string _bankaAdi;
        long _bankaID;
        /// <summary>
        /// The _eski fields hold the row as stored in the database, filled by bakiyeEksilt and
        /// bakiyeEksiltAnaBanka; the _yeni fields hold what bakiyeArttir and bakiyeArttirAnaBanka
        /// add. Each helper uses what the previous step left in these fields.
        /// </summary>
        decimal _eskiTutar = 0;
        decimal _yeniTutar = 0;
        long _eskiIslemKaynagiId = 0;
        long _yeniIslemKaynagiId = 0;
        string _eskiIslemTipi = "";
        string _yeniIslemTipi = "";
        string _eskiKartTipi = "";
        string _yeniKartTipi = "";
        string _yeniIslemTuru = "";
        string _eskiIslemTuru = "";
        /// <summary>
        /// Database ID of the row being changed or deleted; -1 means no stored row, and only values
        /// above zero make the handlers take back a stored amount.
        /// </summary>
        long _eskiID = -1;

        public long SevkiyatID
        {
            get { return _sevkiyatID; }
            set { _sevkiyatID = value; }
        }

        FrBayiFirinFabrika o = new FrBayiFirinFabrika();

        public frmBankaKasa()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The name filters the rows and becomes khKasa of new rows; the ID is the account whose
        /// balance moves. Load calls _bankaAdi.ToString(), so this is the constructor that prepares
        /// the form for Load.
        /// </summary>
        public frmBankaKasa(long _BankaID,string _BankaAdi)
        {
            _calismaAyi = GlobalDegiskenler.islemTarihi.Substring(4, 2);
            _bankaAdi = _BankaAdi;
            _bankaID = _BankaID;
            InitializeComponent();
            // The khSubeKodu column shows only when rows of all branches are listed.
            if (GlobalDegiskenler.POSMusterisiSubesiz == false) colkhSubeKodu.Visible = false;
        }


        private void frmBankaKasa_Load(object sender, EventArgs e)
        {
            // The FrBayiFirinFabrika table is filled for all branches or for the current one, by
            // the same flag that chooses the movement query below.
            if (GlobalDegiskenler.POSMusterisiSubesiz == true)
                frBayiFirinFabrikaTableAdapter.FillBy(this.fKMBayiMasterDataSet.frBayiFirinFabrika);
            else
                frBayiFirinFabrikaTableAdapter.Fill(this.fKMBayiMasterDataSet.frBayiFirinFabrika, SolviRo.Genel.SubeKodu);

            // In KrediKarti mode khIslemTipi, khIslemKaynagiTipi and khIslemTuru come from
            // InitNewRow defaults and are locked, and focus starts on the amount.
            if (_krediKarti == true)
            {
                gridBankaKasa.Columns["khIslemTipi"].OptionsColumn.AllowEdit = false;
                gridBankaKasa.Columns["khIslemKaynagiTipi"].OptionsColumn.AllowEdit = false;
                gridBankaKasa.Columns["khIslemTuru"].OptionsColumn.AllowEdit = false;
                if (GlobalDegiskenler.POSMusterisiSubesiz == true)
                    this.frKasaHareketleriTableAdapter.FillByBayiYeniSubesiz(this.fKMKasaDataSet.frKasaHareketleri, GlobalDegiskenler.aramaAyYil, _bankaAdi.ToString(), _bayiID);
                else
                    this.frKasaHareketleriTableAdapter.FillByBayiYeni(this.fKMKasaDataSet.frKasaHareketleri, GlobalDegiskenler.aramaAyYil, _bankaAdi.ToString(), SolviRo.Genel.SubeKodu, _bayiID);
                gridBankaKasa.FocusedColumn = this.gridBankaKasa.Columns["khIslemTutari"];
            }
            else
            {
                // Otherwise all rows of this bank name for the searched period, across branches or
                // for the current branch only.
                if (GlobalDegiskenler.POSMusterisiSubesiz == true)
                    this.frKasaHareketleriTableAdapter.FillByYeniSubesiz(this.fKMKasaDataSet.frKasaHareketleri, GlobalDegiskenler.aramaAyYil,
                        _bankaAdi.ToString());
                else
                    this.frKasaHareketleriTableAdapter.FillByYeni(this.fKMKasaDataSet.frKasaHareketleri, GlobalDegiskenler.aramaAyYil,
                        _bankaAdi.ToString(),  SolviRo.Genel.SubeKodu);
            }
        }

        /// <summary>
        /// Runs after each grid row is committed. The new row's amount is added to its linked
        /// account's balance and to the bank's balance. If the row already has a database ID, the
        /// amount stored for it in the database is then taken back off both. An edit of 100 to 150
        /// therefore nets +50. The new amount is added before the stored row is read, so the stored
        /// row must not be overwritten until both reversals are done. The table adapter Update
        /// comes last; when it fails, what the row moved goes back and the row returns to its stored
        /// state.
        /// </summary>
        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            if (hataVar == false)
            {
                // the row whose amounts are in the balances but not yet saved
                DataRow satir = null;
                try
                {
                    // Commits any value still in an open editor before the row is read.
                    this.Validate();

                    try
                    {
                        // The binding source's current row is taken as the row just committed;
                        // with no rows no balance moves, yet the Update below still runs.
                        if (this.frKasaHareketleriBindingSource.Count > 0 && this.frKasaHareketleriBindingSource.CurrencyManager.Current != null)
                        {
                            System.Data.DataRowView drv = (DataRowView)this.frKasaHareketleriBindingSource.CurrencyManager.Current;
                            // khIslemKaynagiTipi, not khIslemTipi, decides which account balance
                            // moves.
                            _yeniIslemTipi = drv["khIslemKaynagiTipi"].ToString();
                            _yeniIslemTuru = drv["khIslemTuru"].ToString();
                            _yeniTutar = Convert.ToDecimal(drv["khIslemTutari"]);

                            // Only these kinds have an account balance; rows with "Şube", "Genel",
                            // "Masraf", "POS Müşterisi" or an empty kind move only the bank.
                            if (_yeniIslemTipi == "Bayi" || _yeniIslemTipi == "Firma" ||
                                _yeniIslemTipi == "Tedarikçi" || _yeniIslemTipi == "Personel" ||
                                _yeniIslemTipi == "Banka" || _yeniIslemTipi =="Özel")
                            {
                                _yeniIslemKaynagiId = Convert.ToInt64(drv["khIslemKaynagiId"]);
                                _yeniKartTipi = drv["khIslemKaynagiTipi"].ToString();
                                bakiyeArttir(_yeniKartTipi);
                            }
                            bakiyeArttirAnaBanka();

                            // A khID of -1, or any value of zero or below, counts as not stored,
                            // so nothing is taken back; khID -2, for example, leaves _eskiID at -2
                            // and the reversal is skipped.
                            _eskiID = -1;
                            if (Convert.ToInt64(drv["khID"]) != -1)
                            {
                                _eskiID = Convert.ToInt64(drv["khID"]);
                            }
                            if (_eskiID > 0)
                            {
                                // bakiyeEksilt runs first because it sets _eskiIslemTuru, which
                                // bakiyeEksiltAnaBanka reads without setting.
                                bakiyeEksilt();
                                bakiyeEksiltAnaBanka();
                            }
                            // Set only after every balance step succeeded, so the outer catch
                            // reverses only moves that really happened.
                            satir = drv.Row;
                        }
                    }
                    catch (Exception exc)
                    {
                        // A failure while reading the row or moving balances shows the message and
                        // returns before Update, so nothing is saved.
                        exc.ToString();
                        SolviRo.MesajKutusu.Goster(exc.ToString());
                        return;
                    }

                    this.frKasaHareketleriBindingSource.EndEdit();
                    // Update writes every changed row in the table, not only this one.
                    this.frKasaHareketleriTableAdapter.Update(this.fKMKasaDataSet.frKasaHareketleri);
                }
                catch (Exception exc)
                {
                    // The row was not saved: its new amount comes out of the balances, the stored
                    // amount goes back in, and the grid shows the row as it is stored.
                    if (satir != null)
                    {
                        // Adding the negated amount undoes the earlier add: 150 was added, so -150
                        // goes to the same account and to the bank.
                        _yeniTutar = -_yeniTutar;
                        if (_yeniIslemTipi == "Bayi" || _yeniIslemTipi == "Firma" || _yeniIslemTipi == "Tedarikçi" || _yeniIslemTipi == "Personel" || _yeniIslemTipi == "Banka" || _yeniIslemTipi == "Özel") bakiyeArttir(_yeniKartTipi);
                        bakiyeArttirAnaBanka();
                        if (_eskiID > 0)
                        {
                            // Re-adds the stored amount, such as 100, that the two reversals took
                            // off; afterwards the _yeni fields hold the stored values.
                            eskiTutariGeriKoy();
                        }
                        // A modified row gets its stored values back; an added row is removed from
                        // the table by RejectChanges.
                        satir.RejectChanges();
                    }
                    exc.ToString();
                    SolviRo.MesajKutusu.Goster(exc.ToString());
                }
            }
            else
            {
                SolviRo.MesajKutusu.Goster("Tüm Bilgileri doldurmanız gerekiyor, Kayıt gerçekleşmedi");
        }
        }

        private void gridDagitimBirimiKasa_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // In KrediKarti mode the source comes from InitNewRow, so no picker opens.
            if (_krediKarti == true) return;

            string IslemKaynagiTipi = gridBankaKasa.GetRowCellValue(e.RowHandle, gridBankaKasa.Columns["khIslemKaynagiTipi"]).ToString();
            // Only a change of khIslemKaynagiTipi opens a picker; the SetRowCellValue calls below
            // change other columns, so they do not enter this branch again.
            if (e.Column.FieldName == "khIslemKaynagiTipi")
            {
                // These kinds are picked from FrBayiFirinFabrika records; "Şube" and "POS
                // Müşterisi" are among them though RowUpdated moves no account balance for them.
                if (IslemKaynagiTipi == "Bayi" || IslemKaynagiTipi == "Şube" ||
                    IslemKaynagiTipi == "Firma" || IslemKaynagiTipi == "Tedarikçi" ||
                    IslemKaynagiTipi == "Özel" || IslemKaynagiTipi == "Banka" || IslemKaynagiTipi == "POS Müşterisi")
                {
                    FrBayiFirinFabrika cari = new FrBayiFirinFabrika();
                    frmSearch f = new frmSearch();
                    System.Data.DataTable dt = new System.Data.DataTable();
                    ListView lw = new ListView();
                    lw.Columns.Add("No", 180, HorizontalAlignment.Left);
                    lw.Columns.Add("Cari", 180, HorizontalAlignment.Left);
                    // The list shown is what getAllData returns for the number each kind passes.
                    switch (IslemKaynagiTipi)
                    {
                        case "Bayi":
                            cari.getAllData(out dt, 1);
                            break;
                        case "Şube":
                            cari.getAllData(out dt, 4);
                            break;
                        case "Firma":
                            cari.getAllData(out dt, 2);
                            break;
                        case "Tedarikçi":
                            cari.getAllData(out dt, 3);
                            break;
                        case "Özel":
                            cari.getAllData(out dt, 5);
                            break;
                        case "Banka":
                            cari.getAllData(out dt, 6);
                            break;
                        case "POS Müşterisi":
                            cari.getAllData(out dt, 7);
                            break;
                    }
                    f.listele(dt, lw);
                    f.ShowDialog();
                    // frmSearch leaves the chosen record's ID in Tag as text; on Cancel, or when
                    // no record has that ID, the text and ID columns keep their values.
                    if (f.DialogResult.Equals(DialogResult.OK))
                    {
                        if (cari.kayitBulIDIle(Convert.ToInt32(f.Tag.ToString()), out cari))
                        {
                            // "POS Müşterisi" rows show Unvan, every other kind FirinBayiAdi.
                            gridBankaKasa.SetRowCellValue(e.RowHandle, gridBankaKasa.Columns["khIslemKaynagiText"], IslemKaynagiTipi == "POS Müşterisi"? cari.Unvan: cari.FirinBayiAdi);
                            gridBankaKasa.SetRowCellValue(e.RowHandle, gridBankaKasa.Columns["khIslemKaynagiId"], cari.Id);
                        }
                    }
                }
                if (IslemKaynagiTipi == "Genel")
                {
                    // "Genel" needs no picker; only the text is set and khIslemKaynagiId keeps its
                    // value, 0 on a new row.
                    gridBankaKasa.SetRowCellValue(e.RowHandle, gridBankaKasa.Columns["khIslemKaynagiText"], "GENEL GİDER");
                }
                if (IslemKaynagiTipi == "Personel")
                {
                    FrPersonel personel = new FrPersonel();
                    frmSearch f = new frmSearch();
                    System.Data.DataTable dt = new System.Data.DataTable();
                    ListView lw = new ListView();
                    lw.Columns.Add("Adi", 180, HorizontalAlignment.Left);
                    lw.Columns.Add("Soyadi", 180, HorizontalAlignment.Left);
                    // Only records with PersonelÇalışmaDurumu.Çalışıyor are listed.
                    personel.getAllData(out dt,0,"",PersonelÇalışmaDurumu.Çalışıyor,true);
                    f.listele(dt, lw);
                    f.ShowDialog();
                    if (f.DialogResult.Equals(DialogResult.OK))
                    {
                        if (personel.kayitBulIDIle(Convert.ToInt32(f.Tag.ToString()), out personel))
                        {
                            gridBankaKasa.SetRowCellValue(e.RowHandle, gridBankaKasa.Columns["khIslemKaynagiText"], personel.Adi.ToString().Trim() + " " + personel.Soyadi.ToString().Trim());
                            gridBankaKasa.SetRowCellValue(e.RowHandle, gridBankaKasa.Columns["khIslemKaynagiId"], personel.Personel_ID);
                        }
                    }
                }
                if (IslemKaynagiTipi == "Masraf")
                {
                    FrSabitler masrafTipi = new FrSabitler();
                    frmSearch f = new frmSearch();
                    System.Data.DataTable dt = new System.Data.DataTable();
                    ListView lw = new ListView();
                    lw.Columns.Add("Masraf Tipleri", 180, HorizontalAlignment.Left);
                    lw.Columns.Add("Değer", 180, HorizontalAlignment.Left);
                    masrafTipi.getAllData(out dt, "MasrafTipleri");
                    f.listele(dt, lw);
                    f.ShowDialog();
                    if (f.DialogResult.Equals(DialogResult.OK))
                    {
                        if (masrafTipi.kayitBulIDIle(Convert.ToInt32(f.Tag.ToString()), out masrafTipi))
                        {
                            // The ID column gets the Tag object itself, not the parsed number.
                            gridBankaKasa.SetRowCellValue(e.RowHandle, gridBankaKasa.Columns["khIslemKaynagiId"], f.Tag);
                            gridBankaKasa.SetRowCellValue(e.RowHandle, gridBankaKasa.Columns["khIslemKaynagiText"], masrafTipi.Deger1.ToString().Trim());
                        }
                    }
                }

            }


        }

        private void gridDagitimBirimiKasa_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            gridBankaKasa.AddNewRow();
            GridView view = sender as GridView;
            // Each default is skipped for the focused column so a value being typed there is not
            // overwritten; the login date goes to both the stored khIslemTarihi and the unbound
            // display column.
            if (view.FocusedColumn.FieldName != "khIslemTarihi") view.SetRowCellValue(e.RowHandle, view.Columns["khIslemTarihi"], Fonksiyonlar.gettrh(GlobalDegiskenler.logindatetime.Value));
            if (view.FocusedColumn.FieldName != "gridIslemTarihi") view.SetRowCellValue(e.RowHandle, view.Columns["gridIslemTarihi"], Fonksiyonlar.gettrh(GlobalDegiskenler.logindatetime.Value));
            if (view.FocusedColumn.FieldName != "khKasa") view.SetRowCellValue(e.RowHandle, view.Columns["khKasa"], _bankaAdi);
            if (view.FocusedColumn.FieldName != "khKasaTipi") view.SetRowCellValue(e.RowHandle, view.Columns["khKasaTipi"], "Banka");
            if (view.FocusedColumn.FieldName != "khIslemTutari") view.SetRowCellValue(e.RowHandle, view.Columns["khIslemTutari"], 0);
            if (view.FocusedColumn.FieldName != "khSubeKodu") view.SetRowCellValue(e.RowHandle, view.Columns["khSubeKodu"], SolviRo.Genel.SubeKodu);
            if (view.FocusedColumn.FieldName != "islendi") view.SetRowCellValue(e.RowHandle, view.Columns["islendi"], "");
            if (view.FocusedColumn.FieldName != "tezgahSatisFisID") view.SetRowCellValue(e.RowHandle, view.Columns["tezgahSatisFisID"], 0);
            if (view.FocusedColumn.FieldName != "kasiyerID") view.SetRowCellValue(e.RowHandle, view.Columns["kasiyerID"], 0);
            if (view.FocusedColumn.FieldName != "vardiyaID") view.SetRowCellValue(e.RowHandle, view.Columns["vardiyaID"], 0);
            if (view.FocusedColumn.FieldName != "sevkiyatID") view.SetRowCellValue(e.RowHandle, view.Columns["sevkiyatID"], SevkiyatID);
            if (view.FocusedColumn.FieldName != "khIslemKaynagiTipi") view.SetRowCellValue(e.RowHandle, view.Columns["khIslemKaynagiTipi"], "");
            if (view.FocusedColumn.FieldName != "khIslemKaynagiId") view.SetRowCellValue(e.RowHandle, view.Columns["khIslemKaynagiId"], 0);
            if (view.FocusedColumn.FieldName != "khIslemKaynagiText") view.SetRowCellValue(e.RowHandle, view.Columns["khIslemKaynagiText"], "");
            if (view.FocusedColumn.FieldName != "khIslemTuru") view.SetRowCellValue(e.RowHandle, view.Columns["khIslemTuru"], "");
            // These defaults come after the blank ones above, so they replace the empty
            // khIslemTipi, source kind, ID, text and khIslemTuru.
            if (_krediKarti == true)
            {
                if (view.FocusedColumn.FieldName != "khIslemTipi") view.SetRowCellValue(e.RowHandle, view.Columns["khIslemTipi"], "Kredi Kartı");
            }
            if (_kartTipi != "")
            {
                if (view.FocusedColumn.FieldName != "khIslemKaynagiTipi") view.SetRowCellValue(e.RowHandle, view.Columns["khIslemKaynagiTipi"], _kartTipi);
            }
            // A caller-set _bayiID makes the new row a "Gelir" linked to that account.
            if (_bayiID > 0)
            {
                if (view.FocusedColumn.FieldName != "khIslemKaynagiId") view.SetRowCellValue(e.RowHandle, view.Columns["khIslemKaynagiId"], _bayiID);
                if (view.FocusedColumn.FieldName != "khIslemKaynagiText") view.SetRowCellValue(e.RowHandle, view.Columns["khIslemKaynagiText"], _bayiAdi);
                if (view.FocusedColumn.FieldName != "khIslemTuru") view.SetRowCellValue(e.RowHandle, view.Columns["khIslemTuru"], "Gelir");
            }
        }

        private void gridAnaKasa_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The display date is built from the stored khIslemTarihi text by
            // clsTarihIslemleri.tarihCozumle; rows whose stored date is null get no value.
            if (e.Column.FieldName == "gridIslemTarihi" && (gridBankaKasa.GetRowCellValue(e.RowHandle, gridBankaKasa.Columns["khIslemTarihi"])) != null)
            {
                e.Value = clsTarihIslemleri.tarihCozumle((gridBankaKasa.GetRowCellValue(e.RowHandle, gridBankaKasa.Columns["khIslemTarihi"])).ToString());
            }
        }

        private void gridBankaKasa_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // A row marked invalid stays in edit and RowUpdated does not run for it, so balances
            // move only for rows that pass updateKontrol.
            if (!updateKontrol(sender, e))
            {
                e.Valid = false;
            }
        }

        private void gridBankaKasa_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // DisplayError lets the grid report the error itself as well as show this message.
            e.ExceptionMode = ExceptionMode.DisplayError;
            SolviRo.MesajKutusu.Goster("Girdiğiniz Bilgiler hatalı yada Eksik");
        }

        /// <summary>
        /// True only when khIslemTipi, khIslemKaynagiTipi and khIslemTuru are filled and the amount
        /// is not zero; "Gider" with amount 0 fails, while a negative amount passes.
        /// </summary>
        private bool updateKontrol(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            string Tipi = (gridBankaKasa.GetRowCellValue(e.RowHandle, gridBankaKasa.Columns["khIslemTipi"])).ToString();
            string IslemKaynak = (gridBankaKasa.GetRowCellValue(e.RowHandle, gridBankaKasa.Columns["khIslemKaynagiTipi"])).ToString();
            string IslemTuru = (gridBankaKasa.GetRowCellValue(e.RowHandle, gridBankaKasa.Columns["khIslemTuru"])).ToString();
            if (Tipi == "")
            {
                return false;
            }
            if (IslemKaynak == "")
            {
                return false;
            }

            // An empty khIslemTuru returns false before the amount is parsed.
            if (IslemTuru != "")
            {
                // The amount is parsed from its text by decimal.Parse under the current culture.
                if (decimal.Parse((gridBankaKasa.GetRowCellValue(e.RowHandle, gridBankaKasa.Columns["khIslemTutari"])).ToString()) == 0)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Mirror of bakiyeArttir for the stored amount: "Gelir" calls AlacakDonemTutarEksilt,
        /// anything else BorcDonemTutarEksilt, for the stored kind and ID.
        /// </summary>
        private void bakiyeEksilt()
        {
            SolviRo.clsBakiyeIslemleriZT CariBakiye = new SolviRo.clsBakiyeIslemleriZT();
            if (_eskiID != -1)
            {
                // The stored row comes from the database, not from the grid, so this has to run
                // before Update saves the new values.
                FrKasa objTemp = new FrKasa();
                objTemp.kayitBulIDIle(_eskiID, out objTemp);
                _eskiIslemTipi = objTemp.khIslemTipi;
                _eskiTutar = objTemp.khIslemTutari;
                _eskiIslemKaynagiId = objTemp.khIslemKaynagiId;
                _eskiKartTipi = objTemp.khIslemKaynagiTipi;
                // _eskiIslemTuru is set only here, and bakiyeEksiltAnaBanka depends on it.
                _eskiIslemTuru = objTemp.khIslemTuru;
                if (_eskiKartTipi == "Bayi" || _eskiKartTipi == "Firma" ||
                     _eskiKartTipi == "Tedarikçi" || _eskiKartTipi == "Personel" 
                     || _eskiKartTipi == "Banka" || _eskiKartTipi == "Özel")
                {
                    if (_eskiIslemTuru.ToString() == "Gelir")
                    {
                        CariBakiye.AlacakDonemTutarEksilt(_eskiKartTipi, _eskiIslemKaynagiId, _calismaYili, _calismaAyi, _eskiTutar);
                    }
                    else
                    {
                        CariBakiye.BorcDonemTutarEksilt(_eskiKartTipi, _eskiIslemKaynagiId, _calismaYili, _calismaAyi, _eskiTutar);
                    }
                }
            }
        }

        /// <summary>
        /// Puts the stored amount that bakiyeEksilt and bakiyeEksiltAnaBanka took off back on the
        /// account's and the bank's balances (a save or delete that failed).
        /// </summary>
        private void eskiTutariGeriKoy()
        {
            // Copying the stored values into the _yeni fields lets the same add methods put them
            // back.
            _yeniIslemTuru = _eskiIslemTuru;
            _yeniIslemKaynagiId = _eskiIslemKaynagiId;
            _yeniTutar = _eskiTutar;
            if (_eskiKartTipi == "Bayi" || _eskiKartTipi == "Firma" || _eskiKartTipi == "Tedarikçi" || _eskiKartTipi == "Personel" || _eskiKartTipi == "Banka" || _eskiKartTipi == "Özel") bakiyeArttir(_eskiKartTipi);
            bakiyeArttirAnaBanka();
        }

        /// <summary>
        /// Adds _yeniTutar for kartTipi and _yeniIslemKaynagiId in the form's period: "Gelir"
        /// through AlacakDonemTutarArttir, anything else through BorcDonemTutarArttir. A negative
        /// _yeniTutar reverses an earlier add.
        /// </summary>
        private void bakiyeArttir(string kartTipi)
        {
            SolviRo.clsBakiyeIslemleriZT CariBakiye = new SolviRo.clsBakiyeIslemleriZT();
            if (_yeniIslemTuru.ToString() == "Gelir")
            {
                CariBakiye.AlacakDonemTutarArttir(kartTipi, _yeniIslemKaynagiId, _calismaYili, _calismaAyi, _yeniTutar);
            }
            else
            {
                CariBakiye.BorcDonemTutarArttir(kartTipi, _yeniIslemKaynagiId, _calismaYili, _calismaAyi, _yeniTutar);
            }
        }
        /// <summary>
        /// Mirror of bakiyeArttirAnaBanka for the stored amount; it uses _eskiIslemTuru, so
        /// bakiyeEksilt must have run first for the same _eskiID.
        /// </summary>
        private void bakiyeEksiltAnaBanka()
        {
            SolviRo.clsBakiyeIslemleriZT CariBakiye = new SolviRo.clsBakiyeIslemleriZT();
            if (_eskiID != -1)
            {
                FrKasa objTemp = new FrKasa();
                objTemp.kayitBulIDIle(_eskiID, out objTemp);
                _eskiIslemTipi = objTemp.khIslemTipi;
                _eskiTutar = objTemp.khIslemTutari;
                _eskiIslemKaynagiId = objTemp.khIslemKaynagiId;
                _eskiKartTipi = objTemp.khIslemKaynagiTipi;

                if (_eskiIslemTuru.ToString() == "Gider")
                {
                    CariBakiye.AlacakDonemTutarEksilt("Banka", _bankaID, _calismaYili, _calismaAyi, _eskiTutar);
                }
                else
                {
                    CariBakiye.BorcDonemTutarEksilt("Banka", _bankaID, _calismaYili, _calismaAyi, _eskiTutar);
                }
            }
        }

        private void bakiyeArttirAnaBanka()
        {
            SolviRo.clsBakiyeIslemleriZT CariBakiye = new SolviRo.clsBakiyeIslemleriZT();
            // The bank gets the opposite method to the linked account: a "Gelir" of 100 adds 100
            // through AlacakDonemTutarArttir on the account and 100 through BorcDonemTutarArttir
            // on the bank.
            if (_yeniIslemTuru.ToString() == "Gider")
            {
                CariBakiye.AlacakDonemTutarArttir("Banka", _bankaID, _calismaYili, _calismaAyi, _yeniTutar);
            }
            else
            {
                CariBakiye.BorcDonemTutarArttir("Banka", _bankaID, _calismaYili, _calismaAyi, _yeniTutar);
            }
        }

        private void btnPDF_Click(object sender, EventArgs e)
        {
                GridView view = gridControl1.MainView as GridView;
                if (view != null)
                {
                    // Writes to a fixed name in the working directory, replacing any earlier
                    // export; if the reader cannot be started the error is ignored and the file
                    // stays.
                    view.ExportToPdf("BankaKasa.pdf");
                    Process proc = new Process();
                    proc.StartInfo.FileName = "AcroRd32.exe";
                    proc.StartInfo.Arguments = "BankaKasa.pdf";
                    try
                    {
                        proc.Start();
                    }

                    catch (System.Exception)
                    {
                    }
                }
        }

        private void btnExcele_Click(object sender, EventArgs e)
        {
                GridView view = gridControl1.MainView as GridView;
                if (view != null)
                {
                    // Same pattern as the PDF export: fixed file name, replaced each time, and a
                    // failed start of the program is ignored.
                    view.ExportToXls("BankaKasa.xls");
                    Process proc = new Process();
                    proc.StartInfo.FileName = "Excel.exe";
                    proc.StartInfo.Arguments = "BankaKasa.xls";
                    try
                    {
                        proc.Start();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Only the Delete key is handled, and after confirmation only the first selected row's
            // amounts are taken back.
            if (e.KeyCode == Keys.Delete)
            {
                if (SolviRo.MesajKutusu.Goster("Silmek İstediğinizden Eminmisiniz ?", "DİKKAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    int[] selectedRows = gridBankaKasa.GetSelectedRows();
                    if (selectedRows.Length == 0) return;
                    // Negative handles, such as group rows or the new item row, are ignored.
                    if (selectedRows[0] < 0) return;


                    _eskiID = long.Parse(gridBankaKasa.GetRowCellValue(selectedRows[0], gridBankaKasa.Columns["khID"]).ToString());

                    // Rows without a stored ID above zero are not deleted by this handler.
                    if (_eskiID > 0)
                    {
                        bakiyeEksilt();
                        bakiyeEksiltAnaBanka();
                        // The row is kept before deletion so the catch can see whether it is still
                        // marked deleted.
                        DataRow silinen = gridBankaKasa.GetDataRow(selectedRows[0]);
                        gridBankaKasa.DeleteSelectedRows();
                        try
                        {
                            this.Validate();
                            this.frKasaHareketleriBindingSource.EndEdit();
                            this.frKasaHareketleriTableAdapter.Update(this.fKMKasaDataSet.frKasaHareketleri);
                        }
                        catch (Exception ex)
                        {
                            // The first row's amounts go back while that row is still in the database.
                            if (silinen.RowState == DataRowState.Deleted)
                            {
                                eskiTutariGeriKoy();
                            }
                            // Every row marked deleted is restored, not only the first.
                            foreach (DataRow satir in this.fKMKasaDataSet.frKasaHareketleri.Select(null, null, DataViewRowState.Deleted)) satir.RejectChanges();
                            SolviRo.MesajKutusu.Goster("Hata oluştu , Kayıtları kontrol ediniz\n" + ex.Message);
                        }
                    }
                }
            }
        }

        private void gridBankaKasa_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Rows of another branch cannot be edited, while rows with a null or DBNull branch
            // code can; the stored code is trimmed and Genel.SubeKodu is not, so "01 " matches
            // "01".
            object subeKodu = gridBankaKasa.GetRowCellValue(gridBankaKasa.FocusedRowHandle, "khSubeKodu");
            if (subeKodu == null) return;
            if (subeKodu == DBNull.Value) return;

            if (subeKodu.ToString().Trim() != Genel.SubeKodu)
                e.Cancel = true;
        }
    }
}
