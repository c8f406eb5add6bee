using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorneNo.Kiosk;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Copies the POS button pictures (frResim) of one branch to another: the target branch's
    /// pictures are replaced by the source branch's.
    /// </summary>
    public class frmResimTransfer : KioskDialog
    {
        private readonly ComboBoxEdit kaynak = new ComboBoxEdit();
        private readonly ComboBoxEdit hedef = new ComboBoxEdit();

        public frmResimTransfer() : base(Genel.Dil == "EN" ? "Picture Transfer" : "Resim Transferi")
        {
            DataTable subeler = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Master, subeler, "SELECT subeKodu FROM frSubeler WHERE firmaKodu = @firmaKodu ORDER BY subeKodu",
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu ?? ""));
            foreach (DataRow r in subeler.Rows)
            {
                kaynak.Properties.Items.Add(r["subeKodu"].ToString());
                hedef.Properties.Items.Add(r["subeKodu"].ToString());
            }
            EtiketEkle(Genel.Dil == "EN" ? "From branch:" : "Kaynak şube:");
            kaynak.Width = 300;
            govde.Controls.Add(kaynak);
            EtiketEkle(Genel.Dil == "EN" ? "To branch:" : "Hedef şube:");
            hedef.Width = 300;
            govde.Controls.Add(hedef);
        }

        protected override bool Tamam()
        {
            if (kaynak.Text == "" || hedef.Text == "" || kaynak.Text == hedef.Text) return false;
            Genel.baglanti.Kaydet(
                "DELETE FROM frResim WHERE subeKodu = @hedef " +
                "INSERT INTO frResim(baglantiTipi, baglantiID, siraNo, Resim, aciklama, kategori, tipi, subeKodu, fiyat, miktar, birim, renk) " +
                "SELECT baglantiTipi, baglantiID, siraNo, Resim, aciklama, kategori, tipi, @hedef, fiyat, miktar, birim, renk FROM frResim WHERE subeKodu = @kaynak",
                Genel.baglanti.SetParameter("@kaynak", SqlDbType.VarChar, kaynak.Text),
                Genel.baglanti.SetParameter("@hedef", SqlDbType.VarChar, hedef.Text));
            MesajKutusu.Goster(Genel.Dil == "EN" ? "Pictures copied." : "Resimler aktarıldı.");
            return true;
        }
    }

    /// <summary>
    /// Operations of the fiscal register (Pidion GMP3) outside a sale: X and Z reports, bank
    /// end of day, the bank menu, clearing the register's open receipt, the version message.
    /// </summary>
    public class YazarKasaIslemleri : KioskDialog
    {
        private readonly Pidion pd = new Pidion();

        public YazarKasaIslemleri() : base(Genel.Dil == "EN" ? "Fiscal Register" : "Yazar Kasa İşlemleri")
        {
            btnTamam.Visible = false;
            DugmeEkle(Genel.Dil == "EN" ? "X REPORT" : "X RAPORU", delegate { pd.xRapor(); });
            DugmeEkle(Genel.Dil == "EN" ? "Z REPORT" : "Z RAPORU", delegate { pd.zRapor(); });
            DugmeEkle(Genel.Dil == "EN" ? "BANK END OF DAY" : "BANKA GÜN SONU", delegate { pd.BankaGunSonu(); });
            DugmeEkle(Genel.Dil == "EN" ? "BANK MENU" : "BANKA MENÜSÜ", delegate { pd.BankaMenuAc(); });
            DugmeEkle(Genel.Dil == "EN" ? "CLEAR RECEIPT" : "FİŞ İPTAL (EKÜ)", delegate { pd.EkuBosalt(); });
            DugmeEkle(Genel.Dil == "EN" ? "VERSION" : "VERSİYON", delegate { pd.VersionMesaj(); });
        }
    }
}
