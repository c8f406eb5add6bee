using System;
using System.Windows.Forms;
using SolviRo;

namespace DorneNo.Tanimlamalar
{
    /// <summary>
    /// The list of the current-account cards of one kind (frBayiFirinFabrika.bayiCinsiID = cins:
    /// 1 Bayi, 2 Dış Firma, 3 Tedarikçi, 5 Özel, 6 Banka, 7 Tezgah&amp;Paket müşterisi) of the
    /// branch (of every branch with POSMusterisiSubesiz, as frmBayiList). "Yeni" and a double click
    /// open the card form frmBayiAdresNew of the kind (KartAc); it calls Yenile when it closes.
    /// </summary>
    public partial class frmBayiFirinFabrikaListesi : DevExpress.XtraEditors.XtraForm
    {
        private readonly int _cins;

        public frmBayiFirinFabrikaListesi(int cins)
        {
            _cins = cins;
            InitializeComponent();
            switch (cins)
            {
                case 1: Text = "Bayi Listesi"; break;
                case 2: Text = "Dış Firma Listesi"; break;
                case 3: Text = "Tedarikçi Listesi"; break;
                case 5: Text = "Özel Kart Listesi"; break;
                case 6: Text = "Banka Hesapları"; break;
                case 7: Text = "Tezgah&Paket Müşterisi Listesi"; break;
                default: Text = Fonksiyonlar.BayiTip(cins) + " Listesi"; break;
            }
        }

        private void frmBayiFirinFabrikaListesi_Load(object sender, EventArgs e)
        {
            Yenile();
        }

        public void Yenile()
        {
            if (GlobalDegiskenler.POSMusterisiSubesiz)
                frBayiFirinFabrikaTableAdapter.FillByBayiCinsiSubesiz(fKMBayiMasterDataSet.frBayiFirinFabrika, _cins);
            else
                frBayiFirinFabrikaTableAdapter.FillByBayiCinsi(fKMBayiMasterDataSet.frBayiFirinFabrika, _cins, Genel.SubeKodu);
        }

        /// <summary>Opens the card form on card id (0: a new card); written beside frmBayiAdresNew.</summary>
        partial void KartAc(long id);

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0) return;
            KartAc(Convert.ToInt64(gridView1.GetFocusedRowCellValue("ID")));
        }

        private void btnYeni_Click(object sender, EventArgs e) { KartAc(0); }
    }
}
