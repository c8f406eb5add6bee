/*
 * Loads one distribution unit's and one dealer's shipment rows into a read-only grid. The
 * constructor stores both IDs and builds a date string from the login time offset by -1 with "%"
 * appended, and the Load handler passes these and the branch code to the adapter fill.
 */
#region Using directives
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;
using DevExpress.XtraEditors.Controls;
using DorneNo.FKMDataset;
#endregion

namespace DorneNo.SatisSevkiyatTransfer
{
    public partial class frmDunkuSatis : XtraForm
    {
        string _servisTarihi;
        long _dagitimBirimiID;
        long _bayiID;

        

        public frmDunkuSatis(long dagitimBirimiID, long bayiID)
        {
            _servisTarihi = clsTarihIslemleri.tarihFormatiYapAramaIcinGunOncesiSonrasi(GlobalDegiskenler.logindatetime,-1) + "%";
            _dagitimBirimiID = dagitimBirimiID;
            _bayiID = bayiID;
            InitializeComponent();
        }    
    
        private void frmDunkuSatis_Load(object sender, EventArgs e)
        {
            // The adapter is created in InitializeComponent, so the fill waits until Load; because
            // ClearBeforeFill is set, each fill replaces the table's earlier rows rather than
            // appending to them.
            this.frSevkiyatTableAdapter.FillByBayiDgtSubeTarih(this.fKMSevkiyat.frSevkiyat, SolviRo.Genel.SubeKodu, _servisTarihi.ToString(), _dagitimBirimiID, _bayiID);

        }

    }
}
