/*
 * Lets the user enter opening debit and credit amounts for each card of one kind for a chosen
 * year. Load fills the lookup list of cards, from frPersonel for personnel or through the table
 * adapter for other kinds. numericUpDown1_ValueChanged then inserts an frBakiye row for each
 * listed card that has none for that kind and year, and reloads the grid. When an opening amount
 * is edited, CellValueChanging first saves the old amount into a shared field, and
 * CellValueChanged then moves the totals through clsBakiyeIslemleriZT. RowUpdated saves the table,
 * and the Delete key removes the focused row; both end by reloading through
 * numericUpDown1_ValueChanged.
 */
using SolviRo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DorneNo
{
    public partial class frmAcilisBakiyesiOlustur : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Holds the opening amount the cell had before the current edit. CellValueChanging writes
        /// it and CellValueChanged reads it, so the two handlers must run in that order for the
        /// same cell.
        /// </summary>
        decimal _eskiBorc = 0;
        decimal _eskiAlacak = 0;
        /// <summary>
        /// Decides where the lookup list comes from, which captions are shown and which table the
        /// title column reads from.
        /// </summary>
        string _bayiTipi;
        // the frBakiye kind the openings are kept under: the card kind, or "Depozito" for the
        // packages a counter customer holds (frmAnaMenu's "Depozito Takibi Açılış")
        string _bTip;
        /// <summary>
        /// When no separate frBakiye kind is given, the card kind is used for both.
        /// </summary>
        public frmAcilisBakiyesiOlustur(string bayiTipi) : this(bayiTipi, bayiTipi)
        {
        }

        public frmAcilisBakiyesiOlustur(string bayiTipi, string bTip)
        {
            InitializeComponent();
            _bayiTipi = bayiTipi;
            _bTip = bTip;

            // Bank cards show an account number in the title column instead of a title.
            if (_bayiTipi == "Banka") gridBakiye.Columns["gridUnvan"].Caption = "Hesap No";
            // Personnel are the frPersonel cards (bTipId their personel_ID), titled by their duty.
            if (_bayiTipi == "Personel")
            {
                gridBakiye.Columns["bTipId"].Caption = "Personel";
                gridBakiye.Columns["gridUnvan"].Caption = "Görevi";
            }
        }

        private void frmAcilisBakiyesiOlustur_Load(object sender, EventArgs e)
        {

            // Raising Minimum can move Value and raise ValueChanged, which would run before the
            // lookup list is filled. The handler is detached while the minimum is set.
            numericUpDown1.ValueChanged -= numericUpDown1_ValueChanged;
            numericUpDown1.Minimum = Genel.BaslangicYili;
            numericUpDown1.ValueChanged += numericUpDown1_ValueChanged;

            if (_bayiTipi == "Personel")
                Genel.baglanti.dtVeriDoldur(fKMBayiMasterDataSet.frBayiFirinFabrika, "SELECT personel_ID AS ID, ISNULL(adi, '') + ' ' + ISNULL(soyadi, '') AS firinBayi, gorevi AS unvan FROM frPersonel WHERE subeKodu = @subeKodu ORDER BY adi, soyadi",
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
            else
                frBayiFirinFabrikaTableAdapter.FillByBayiCinsi(fKMBayiMasterDataSet.frBayiFirinFabrika, Fonksiyonlar.BayiCinsi(_bayiTipi), Genel.SubeKodu);
            // Called directly because the handler was detached above; this loads the rows for the
            // starting year.
            numericUpDown1_ValueChanged(null,null);
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Walks the lookup list loaded in Load, so an empty list inserts nothing and only the
            // existing rows are shown.
            foreach (DataRowView drv in frBayiFirinFabrikaBindingSource)
            {
                SqlParameter[] sayimParametreleri = new SqlParameter[]
                {
                    Genel.baglanti.SetParameter("@bTip", SqlDbType.VarChar,_bTip),
                    Genel.baglanti.SetParameter("@bTipId", SqlDbType.BigInt,drv["ID"]),
                    Genel.baglanti.SetParameter("@bIslemYili", SqlDbType.Int,numericUpDown1.Value)
                };
                // A row is inserted only when the count is zero. Switching back and forth between
                // years therefore adds no duplicates.
                int varmi = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frBakiye WHERE bTip = @bTip AND bTipId = @bTipId AND bIslemYili = @bIslemYili", sayimParametreleri));
                if (varmi <= 0)
                {
                    SqlParameter[] parametreler = new SqlParameter[] 
                {
                    Genel.baglanti.SetParameter("@bTip", SqlDbType.VarChar,_bTip),
                    Genel.baglanti.SetParameter("@bTipId", SqlDbType.BigInt,drv["ID"]),
                    Genel.baglanti.SetParameter("@bTipText", SqlDbType.VarChar,drv["firinBayi"]),
                    Genel.baglanti.SetParameter("@bIslemYili", SqlDbType.Int,numericUpDown1.Value),
                    Genel.baglanti.SetParameter("@bUser", SqlDbType.VarChar,Genel.User),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar,Genel.SubeKodu)
                    
                };
                    Genel.baglanti.TekDeger("INSERT INTO frBakiye(bTip, bTipId, bTipText, bIslemYili, bUser, subeKodu) VALUES(@bTip, @bTipId, @bTipText, @bIslemYili, @bUser, @subeKodu)", parametreler);
                }

            }

            // Reloads only the rows for this frBakiye kind, this branch and the selected year.
            // ClearBeforeFill replaces what was shown.
            frBakiyeTableAdapter.FillByBtip(fKMBakiyeDS.frBakiye, _bTip, Genel.SubeKodu, Convert.ToInt32(numericUpDown1.Value));

        }
        private void gridBakiye_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                // Validate and EndEdit push the pending cell edit into the DataTable, so Update
                // has the change to save.
                this.Validate();
                this.frBakiyeBindingSource.EndEdit();

              
                    this.frBakiyeTableAdapter.Update(this.fKMBakiyeDS.frBakiye);

            }
            catch (Exception)
            {


            }
            // Reloads from the database whether or not Update threw, because the catch block is
            // empty.
            numericUpDown1_ValueChanged(null,null);

        }

        private void gridBakiye_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Reads the row key, the card id and the year with int.Parse. An empty cell in any of
            // these throws before the totals are touched.
            int bid = int.Parse(gridBakiye.GetRowCellValue(e.RowHandle, gridBakiye.Columns["bId"]).ToString());
            int btipId = int.Parse(gridBakiye.GetRowCellValue(e.RowHandle, gridBakiye.Columns["bTipId"]).ToString());
            int yil = int.Parse(gridBakiye.GetRowCellValue(e.RowHandle, gridBakiye.Columns["bIslemYili"]).ToString());

            // The running totals are corrected in two steps: the old opening amount is taken out,
            // then the new one is added. For example, changing the opening debit from 100 to 250
            // first subtracts 100 and then adds 250, a net change of +150; an emptied cell adds 0.
            // Both steps depend on _eskiBorc having been captured by CellValueChanging for this same cell.
            if (e.Column.FieldName == "bAcilisBorc")
            {
                SolviRo.clsBakiyeIslemleriZT bakiye = new clsBakiyeIslemleriZT();
                bakiye.BorcAcilisTutarEksilt(bid, _bTip, btipId, yil, _eskiBorc);
                // Reads the committed value back from the grid. A cleared cell gives an empty
                // string, which is treated as 0.
                string yeniBorc = gridBakiye.GetRowCellValue(e.RowHandle, "bAcilisBorc").ToString();
                bakiye.BorcAcilisTutarArttir(bid, _bTip, btipId, yil, yeniBorc == "" ? 0 : decimal.Parse(yeniBorc));
            }

            if (e.Column.FieldName == "bAcilisAlacak")
            {
                SolviRo.clsBakiyeIslemleriZT bakiye = new clsBakiyeIslemleriZT();
                bakiye.AlacakAcilisTutarEksilt(bid, _bTip, btipId, yil, _eskiAlacak);
                string yeniAlacak = gridBakiye.GetRowCellValue(e.RowHandle, "bAcilisAlacak").ToString();
                bakiye.AlacakAcilisTutarArttir(bid, _bTip, btipId, yil, yeniAlacak == "" ? 0 : decimal.Parse(yeniAlacak));
            }
         

        }

        /// <summary>
        /// Runs before the grid commits the edit, so the cell still holds the old amount; it is
        /// kept in _eskiAlacak or _eskiBorc for CellValueChanged to subtract. An empty cell counts
        /// as 0.
        /// </summary>
        private void gridBakiye_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "bAcilisAlacak" && gridBakiye.GetRowCellValue(e.RowHandle, gridBakiye.Columns["bAcilisAlacak"]).ToString() != "")
            {
                _eskiAlacak = Convert.ToDecimal(gridBakiye.GetRowCellValue(e.RowHandle, gridBakiye.Columns["bAcilisAlacak"]));
            }
            else if (e.Column.FieldName == "bAcilisAlacak") _eskiAlacak = 0;

            if (e.Column.FieldName == "bAcilisBorc" && gridBakiye.GetRowCellValue(e.RowHandle, gridBakiye.Columns["bAcilisBorc"]).ToString() != "")
            {
                _eskiBorc = Convert.ToDecimal(gridBakiye.GetRowCellValue(e.RowHandle, gridBakiye.Columns["bAcilisBorc"]));
            }
            else if (e.Column.FieldName == "bAcilisBorc") _eskiBorc = 0;
        }

        /// <summary>
        /// The Delete key removes the focused balance row straight from the database, after asking
        /// for confirmation.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // While a cell editor is open, Delete belongs to the text being edited and does
                // not remove the row.
                if (gridBakiye.IsEditing == true) return;

                if (MesajKutusu.Goster("Kaydı silmek istediğinize eminmisiniz?", "DİKKAT", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;

                if (frBakiyeBindingSource.Count > 0)
                {
                    if (frBakiyeBindingSource.CurrencyManager.Current != null)
                    {

                        SqlParameter[] silmeParametreleri = new SqlParameter[]
                        {
                            Genel.baglanti.SetParameter("@bId", SqlDbType.BigInt, gridBakiye.GetRowCellValue(gridBakiye.FocusedRowHandle, "bId"))
                        };
                        // Deletes by bId directly in the database, bypassing the DataTable and the
                        // adapter.
                        Genel.baglanti.TekDeger("DELETE FROM frBakiye WHERE bId = @bId", silmeParametreleri);

                        // The card is still in the lookup list, so this reload inserts a new empty
                        // row for it in the same year.
                        numericUpDown1_ValueChanged(null, null);

                    }
                }

            }
        }

        private void gridBakiye_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative handles are not data rows (the auto filter row or group rows), so they have
            // no bTipId to look up.
            if (e.RowHandle < 0) return;
            long btipId = Convert.ToInt64(gridBakiye.GetRowCellValue(e.RowHandle, "bTipId"));
            SqlParameter[] unvanParametreleri = new SqlParameter[]
            {
                Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, btipId)
            };
            // Runs one query per row each time the grid asks for the value. Personnel show their
            // duty, and other kinds show the card's title.
            e.Value = Genel.baglanti.TekDeger(_bayiTipi == "Personel" ? "SELECT gorevi FROM frPersonel WHERE personel_ID = @ID" : "SELECT unvan FROM frBayiFirinFabrika WHERE ID = @ID", unvanParametreleri);
        }
    }
}
