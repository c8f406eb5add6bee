/*
 * Shows every frBakiye balance row in a grid and, when an older company is picked in cbFirma,
 * fills in each row's prior-year closing debit and credit. On load, cbFirma is filled with the
 * other company codes and yenile runs. yenile runs again after a company change, a row deletion,
 * an opening write and a duplicate purge, so the grid always reflects the database after each
 * action. Shared state is the baglantiDataSet.frBakiye table, which the grid binds to, and
 * Genel.baglanti.HariciVeriTabani. The opening-write button copies the computed prior-year
 * closings into the opening columns and recomputes totals. The duplicate tools compare
 * neighbouring rows in the grid's sorted order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using Excel = Microsoft.Office.Interop.Excel;

namespace IxriRio
{
    public partial class frmBakiyeTablosu : DevExpress.XtraEditors.XtraForm
    {
        public frmBakiyeTablosu()
        {
            InitializeComponent();
        }

        private void frmBakiyeTablosu_Load(object sender, EventArgs e)
        {
            DataTable dtVeriler = new DataTable();

            // Lists company codes from the local connection, leaving out empty or null codes and
            // the current Genel.FirmaKodu, so cbFirma only offers other companies. Codes are
            // trimmed before being added.
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.local, dtVeriler, "SELECT firmaKodu FROM frFirmalar WHERE firmaKodu IS NOT NULL AND firmaKodu <> '' AND firmaKodu <> @firmaKodu", new SqlParameter[] { Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu) }, false);

            foreach (DataRow dr in dtVeriler.Rows)
            {
                cbFirma.Properties.Items.Add(dr["firmaKodu"].ToString().Trim());
            }

            // yenile runs here with cbFirma still empty, so the first load shows only zero
            // prior-year closings.
            yenile();
        }

        /// <summary>
        /// Reloads the grid table, rebuilds the type filter list and enriches each row with a name,
        /// a title and, when a company is chosen, its prior-year closing amounts.
        /// </summary>
        private void yenile()
        {
            // Existing rows are cleared first, so the fill below does not append duplicates on
            // every refresh.
            baglantiDataSet.frBakiye.Rows.Clear();
            string strFirmaKodu = "";

            try
            {
                strFirmaKodu = cbFirma.Text;

                if (strFirmaKodu != "")
                {
                    // The suffix follows the active database name. For example, choosing "ABC"
                    // while the active database name contains "_H" yields "ABC_H". If the name
                    // contains both markers, the result is "ABC_H_GR".
                    if (Genel.baglanti.AktifVeriTabani.Contains("_H"))
                        strFirmaKodu += "_H";
                    if (Genel.baglanti.AktifVeriTabani.Contains("_GR"))
                        strFirmaKodu += "_GR";
                }

                // An empty selection also writes an empty string here, which resets
                // HariciVeriTabani.
                Genel.baglanti.HariciVeriTabani = strFirmaKodu;
            }
            catch (Exception)
            {
            }

            cbTip.Properties.Items.Clear();
            // The leading empty item means "all types" for the opening write.
            cbTip.Properties.Items.Add("");

            DataTable dtTipler = new DataTable();

            // Each distinct bTip in frBakiye becomes one filter item.
            Genel.baglanti.dtVeriDoldur(dtTipler, "SELECT    bTip FROM frBakiye GROUP BY bTip", null, false);

            foreach (DataRow dr in dtTipler.Rows) 
            {
                cbTip.Properties.Items.Add(dr["bTip"].ToString().Trim());   
            }

            // The type filter is reset on every refresh, so a reload after an opening write
            // returns to "all types".
            cbTip.EditValue = "";

            // gercekAdi, gercekUnvani and the two prior-year columns come back as empty or zero
            // placeholders, so the table has those columns ready for the loop below to overwrite.
            Genel.baglanti.dtVeriDoldur(baglantiDataSet.frBakiye, "SELECT    bId,    bTip,    bTipId,    bTipText,    '' AS gercekAdi,    '' AS gercekUnvani,    bIslemYili,    bSonIslemTarihi,    CONVERT(DECIMAL(28, 8), 0) AS oncekiYilKapanisBorc,    CONVERT(DECIMAL(28, 8), 0) AS oncekiYilKapanisAlacak,    bPeriod01Borc, bPeriod01Alacak,    bPeriod02Borc, bPeriod02Alacak,    bPeriod03Borc, bPeriod03Alacak,    bPeriod04Borc, bPeriod04Alacak,    bPeriod05Borc, bPeriod05Alacak,    bPeriod06Borc, bPeriod06Alacak,    bPeriod07Borc, bPeriod07Alacak,    bPeriod08Borc, bPeriod08Alacak,    bPeriod09Borc, bPeriod09Alacak,    bPeriod10Borc, bPeriod10Alacak,    bPeriod11Borc, bPeriod11Alacak,    bPeriod12Borc, bPeriod12Alacak,    bPeriod13ToplamBorc,    bPeriod13ToplamAlacak,    bStatu,    bUser,    bChangeUser,    bAcilisBorc,    bAcilisAlacak,    subeKodu,    acilisTarihi FROM frBakiye ", null, false);

            foreach (DataRow dr in baglantiDataSet.frBakiye.Rows)
            {
                // The salary period is only filled for Personel rows. It stays empty when the
                // personnel record is missing, and it later picks the third date passed to the
                // balance calculation.
                string maasPeriyodu = "";

                if (dr["bTip"].ToString().Trim() == "Personel")
                {
                    DataTable dtVeriler = new DataTable();

                    // The join brings in the salary-type constant deger1 alongside the person's
                    // name and surname. If no match is found, the row keeps its empty name and
                    // title.
                    Genel.baglanti.dtVeriDoldur(dtVeriler, "SELECT adi, soyadi, deger1 FROM frPersonel LEFT JOIN frSabitler ON sabitID = maasTipiID WHERE personel_ID = @personelId", new SqlParameter[] { Genel.baglanti.SetParameter("@personelId", SqlDbType.VarChar, dr["bTipId"].ToString()) }, false);

                    if (dtVeriler.Rows.Count > 0)
                    {
                        dr["gercekAdi"] = dtVeriler.Rows[0]["adi"];
                        dr["gercekUnvani"] = dtVeriler.Rows[0]["soyadi"];

                        maasPeriyodu = dtVeriler.Rows[0]["deger1"].ToString().Trim();
                    }
                }
                else
                {
                    DataTable dtVeriler = new DataTable();

                    // Non-personnel rows take their name from firinBayi and their title from unvan
                    // in frBayiFirinFabrika, matched on bTipId.
                    Genel.baglanti.dtVeriDoldur(dtVeriler, "SELECT * FROM frBayiFirinFabrika WHERE ID = @id", new SqlParameter[] { Genel.baglanti.SetParameter("@id", SqlDbType.VarChar, dr["bTipId"].ToString()) }, false);

                    if (dtVeriler.Rows.Count > 0)
                    {
                        dr["gercekAdi"] = dtVeriler.Rows[0]["firinBayi"];
                        dr["gercekUnvani"] = dtVeriler.Rows[0]["unvan"];
                    }
                }

                // If no older company is chosen, the prior-year closing columns keep the zero
                // placeholders from the query. Openings are not written in that state.
                if (strFirmaKodu != "")
                { 
                    if(dr["bTip"].ToString().Trim() == "Personel")
                    {
                        decimal devirAlacak, devirBorc;

                        devirAlacak = 0;
                        devirBorc = 0;

                        // The processing year is turned into January 1st of that year, which
                        // serves as the boundary for the prior-year calculation.
                        DateTime currDate = new DateTime(Convert.ToInt32(dr["bIslemYili"]), 01, 01);

                        // Trace for bIslemYili 2020: the range runs from 1975-01-01 to 2019-12-31.
                        // The third date is 2019-12-01 for "Günlük", and 2019-12-31 for "Haftalık"
                        // or any other period, because AddDays(-Day) on January 1st goes back one
                        // day. The year passed is 2019. The results come back through devirAlacak
                        // and devirBorc, which start at zero.
                        DevirFonksiyonlari.PersonelBakiyeHesapla(BaglantiTipi.uzak, Convert.ToInt64(dr["bTipId"]), maasPeriyodu, new DateTime(1975, 1, 1), currDate.AddDays(-1), maasPeriyodu == "Günlük" ? currDate.AddMonths(-1) : maasPeriyodu == "Haftalık" ? currDate.AddDays(-currDate.Day) : currDate.AddDays(-1), ref devirAlacak, ref devirBorc, false, currDate.Year-1);

                        dr["oncekiYilKapanisBorc"] = devirBorc;
                        dr["oncekiYilKapanisAlacak"] = devirAlacak;
                    }
                    else
                    {
                        DataTable dtOncekiYil = new DataTable();

                        // Other rows take the previous year's period-13 totals from the uzak
                        // connection, matched on type, type id, branch and year minus one. Only
                        // the first matching row is used, and with no match the zero placeholders
                        // stay.
                        Genel.baglanti.dtVeriDoldur(BaglantiTipi.uzak, dtOncekiYil, "SELECT * FROM frBakiye WHERE bTip = @bTip AND bTipId = @bTipId AND subeKodu = @subeKodu AND bIslemYili = @bIslemYili", new SqlParameter[] { Genel.baglanti.SetParameter("@bTip", SqlDbType.VarChar, dr["bTip"]), Genel.baglanti.SetParameter("@bTipId", SqlDbType.VarChar, dr["bTipId"]), Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, dr["subeKodu"]), Genel.baglanti.SetParameter("@bIslemYili", SqlDbType.VarChar, (Convert.ToInt32(dr["bIslemYili"]) - 1)) }, false);

                        if (dtOncekiYil.Rows.Count > 0)
                        {
                            dr["oncekiYilKapanisBorc"] = dtOncekiYil.Rows[0]["bPeriod13ToplamBorc"];
                            dr["oncekiYilKapanisAlacak"] = dtOncekiYil.Rows[0]["bPeriod13ToplamAlacak"];
                        }
                    }
                }
            }
        }

        private void cbFirma_EditValueChanged(object sender, EventArgs e)
        {
            yenile();
        }

        /// <summary>
        /// Paints a row red when chkCift is ticked and its type, type id, branch and year equal
        /// those of the row just above it. Row 0 is never painted, and the first row of each
        /// duplicate run stays unpainted. The designer sorts by branch, year, type and id, which
        /// keeps identical keys next to each other.
        /// </summary>
        private void gridSubeTransferView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (chkCift.Checked)
            {
                if (e.RowHandle > 0)
                {
                    int oncekiRowHandle = e.RowHandle - 1;

                    if (gridSubeTransferView.GetRowCellValue(e.RowHandle, "bTip").ToString().Trim() == gridSubeTransferView.GetRowCellValue(oncekiRowHandle, "bTip").ToString().Trim() && gridSubeTransferView.GetRowCellValue(e.RowHandle, "bTipId").ToString().Trim() == gridSubeTransferView.GetRowCellValue(oncekiRowHandle, "bTipId").ToString().Trim() && gridSubeTransferView.GetRowCellValue(e.RowHandle, "subeKodu").ToString().Trim() == gridSubeTransferView.GetRowCellValue(oncekiRowHandle, "subeKodu").ToString().Trim() && gridSubeTransferView.GetRowCellValue(e.RowHandle, "bIslemYili").ToString().Trim() == gridSubeTransferView.GetRowCellValue(oncekiRowHandle, "bIslemYili").ToString().Trim())
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            } 
        }

        /// <summary>
        /// Delete deletes the focused row from the database by bId after confirmation. It does
        /// nothing while a cell is being edited, when the list is empty or when there is no current
        /// row.
        /// </summary>
        private void gridSubeTrnControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (gridSubeTransferView.IsEditing)
                    return;

                if (frBakiyeBindingSource.Count <= 0)
                    return;

                if (frBakiyeBindingSource.CurrencyManager.Current == null)
                    return;

                if (MesajKutusu.Goster("Kaydı silmek istediğinize eminmisiniz?", "DİKKAT", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;

                Genel.baglanti.TekDeger("DELETE FROM frBakiye WHERE bId = @bId", new SqlParameter[] { Genel.baglanti.SetParameter("@bId", SqlDbType.BigInt, gridSubeTransferView.GetRowCellValue(gridSubeTransferView.FocusedRowHandle, "bId")) }, false);

                yenile();
            }
        }

        /// <summary>
        /// Needs a chosen company, since the prior-year columns are only filled in that case.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (cbFirma.Text == "")
                return;

            if (MesajKutusu.Goster("Bu işlemi yapmadan önce yedek almanız şiddetle önerilir, devam etmek istediğinize eminmisiniz?", "DİKKAT", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            // Each row whose type matches cbTip, or every row when cbTip is empty, gets its
            // in-memory prior-year closing written to bAcilisBorc and bAcilisAlacak by bId.
            foreach (DataRow dr in baglantiDataSet.frBakiye.Rows)
            {
                if ((cbTip.Text == "") || (cbTip.Text == dr["bTip"].ToString().Trim()))
                {
                    if (dr["bTip"].ToString().Trim() == "Personel")
                    {
                        Genel.baglanti.TekDeger("UPDATE frBakiye SET bAcilisBorc = @bPeriod13ToplamBorc, bAcilisAlacak = @bPeriod13ToplamAlacak WHERE bId = @bId", new SqlParameter[] { Genel.baglanti.SetParameter("@bPeriod13ToplamBorc", SqlDbType.Decimal, dr["oncekiYilKapanisBorc"]), Genel.baglanti.SetParameter("@bPeriod13ToplamAlacak", SqlDbType.Decimal, dr["oncekiYilKapanisAlacak"]), Genel.baglanti.SetParameter("@bId", SqlDbType.BigInt, dr["bId"]) }, false);
                    }
                    else 
                    {
                        Genel.baglanti.TekDeger("UPDATE frBakiye SET bAcilisBorc = @bPeriod13ToplamBorc, bAcilisAlacak = @bPeriod13ToplamAlacak WHERE bId = @bId", new SqlParameter[] { Genel.baglanti.SetParameter("@bPeriod13ToplamBorc", SqlDbType.Decimal, dr["oncekiYilKapanisBorc"]), Genel.baglanti.SetParameter("@bPeriod13ToplamAlacak", SqlDbType.Decimal, dr["oncekiYilKapanisAlacak"]), Genel.baglanti.SetParameter("@bId", SqlDbType.BigInt, dr["bId"]) }, false);
                    }
                }  
            }

            // Recomputes period-13 totals in the database as the twelve periods plus the new
            // opening. For example, a debit of 100 across the periods plus an opening of 20 gives
            // 120. With cbTip empty, the WHERE clause is omitted and every row is recomputed.
            Genel.baglanti.TekDeger("UPDATE frBakiye SET bPeriod13ToplamBorc = bPeriod01Borc + bPeriod02Borc + bPeriod03Borc + bPeriod04Borc + bPeriod05Borc + bPeriod06Borc + bPeriod07Borc + bPeriod08Borc + bPeriod09Borc + bPeriod10Borc + bPeriod11Borc + bPeriod12Borc + bAcilisBorc, bPeriod13ToplamAlacak = bPeriod01Alacak + bPeriod02Alacak + bPeriod03Alacak + bPeriod04Alacak + bPeriod05Alacak + bPeriod06Alacak + bPeriod07Alacak + bPeriod08Alacak + bPeriod09Alacak + bPeriod10Alacak + bPeriod11Alacak + bPeriod12Alacak + bAcilisAlacak " + (cbTip.Text == "" ? "" : "WHERE bTip = @bTip"), new SqlParameter[] { Genel.baglanti.SetParameter("@bTip", SqlDbType.VarChar, cbTip.Text) }, false);


            // The reload shows the written openings and totals.
            yenile();
        }

        /// <summary>
        /// Deletes, from the database, every grid row whose four keys equal those of the row above
        /// it, keeping the first row of each run. The grid is not refreshed until the loop ends, so
        /// in a run of three identical rows, rows two and three are both compared against their
        /// original neighbours and both deleted. RowCount counts only the rows the current
        /// auto-filter shows.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (MesajKutusu.Goster("Bu işlemi yapmadan önce yedek almanız şiddetle önerilir, devam etmek istediğinize eminmisiniz?", "DİKKAT", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            for (int i = 1; i < gridSubeTransferView.RowCount; i++)
            {
                int oncekiRowHandle = i - 1;

                if (gridSubeTransferView.GetRowCellValue(i, "bTip").ToString().Trim() == gridSubeTransferView.GetRowCellValue(oncekiRowHandle, "bTip").ToString().Trim() && gridSubeTransferView.GetRowCellValue(i, "bTipId").ToString().Trim() == gridSubeTransferView.GetRowCellValue(oncekiRowHandle, "bTipId").ToString().Trim() && gridSubeTransferView.GetRowCellValue(i, "subeKodu").ToString().Trim() == gridSubeTransferView.GetRowCellValue(oncekiRowHandle, "subeKodu").ToString().Trim() && gridSubeTransferView.GetRowCellValue(i, "bIslemYili").ToString().Trim() == gridSubeTransferView.GetRowCellValue(oncekiRowHandle, "bIslemYili").ToString().Trim())
                {
                    Genel.baglanti.TekDeger("DELETE FROM frBakiye WHERE bId = @bId", new SqlParameter[] { Genel.baglanti.SetParameter("@bId", SqlDbType.BigInt, gridSubeTransferView.GetRowCellValue(i, "bId")) }, false);
                }
            }

            yenile();
        }
    }
}
