/*
 * Works as a pick dialog for one invoice header. The constructor stores the iade flag, and on load
 * the invoice table is filled with that flag and the firm lookup table is loaded. A double-click
 * on a selected row hands that row's ID back through Tag and closes the form with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using SolviRo;
using DorneNo.Class;

namespace DorneNo
{
    public partial class lstFatura : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passed to the invoice table adapter's Fill as its only filter argument.
        /// </summary>
        bool _iade;
        Int64 ID;
        public void ReadBayiFirinFabrika()
        {
            // When the flag is set, every active firm is loaded, ordered by unvan, through raw
            // SQL; otherwise only the current SubeKodu's firms are loaded through the adapter.
            if (GlobalDegiskenler.BayiTedarikciSubesiz)
            {
                Genel.baglanti.dtVeriDoldur(fKMBayiMasterDataSet.frBayiFirinFabrika, "SELECT ID, aktifPasif, anaBayiID, bayiCinsiID, dagitimBirimi, firinBayi, servisSira,\r\n                 subeAdi, subeKodu, tcKimlikNumarasi, unvan, vergiDairesi, vergiNumarasi FROM \r\n                 frBayiFirinFabrika WHERE (aktifPasif = 1) ORDER BY unvan", null, false);
            }
            else
                frBayiFirinFabrikaTableAdapter.FillBySubeKodu(fKMBayiMasterDataSet.frBayiFirinFabrika, Genel.SubeKodu);
        }
        public lstFatura(bool iade)
        {
            _iade = iade;
            InitializeComponent();

            // Runs after InitializeComponent because the controls must already exist before they
            // can be translated.
            DilDonustur.ControlCevir("DorneNo", "lstFatura", this);
        }

        private void lstFatura_Load(object sender, EventArgs e)
        {
            frGelenFaturaHeaderTableAdapter.Fill(fKMGelenFaturaHeader.frGelenFaturaHeader, _iade);
            ReadBayiFirinFabrika();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            int[] rowHandles = gridFatura.GetSelectedRows();
            // Nothing happens when no row is selected, so the form stays open.
            if (rowHandles.Length == 0)
                return;
            ID = Int64.Parse(gridFatura.GetRowCellValue(rowHandles[0], gridFatura.Columns["ID"]).ToString());
            // Tag is the value a caller reads once the dialog returns OK.
            this.Tag = ID;
            this.Text = ID.ToString();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
