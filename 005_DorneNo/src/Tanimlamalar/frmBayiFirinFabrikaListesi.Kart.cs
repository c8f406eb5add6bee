namespace DorneNo.Tanimlamalar
{
    public partial class frmBayiFirinFabrikaListesi
    {
        // Opens the card of the list's kind in frmBayiAdresNew beside the list, as the main
        // menu's card buttons do; a new card when id is 0.
        partial void KartAc(long id)
        {
            frmBayiAdresNew frm = new frmBayiAdresNew();
            frm.BayiCinsi = _cins;
            frm.Text = SolviRo.Fonksiyonlar.BayiTip(_cins) + " Tanımlama Ekranı";
            frm.BayiID = id;
            frm.MdiParent = MdiParent;
            frm.Show();
        }
    }
}
