using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    // Moves the whole stock of the current depot to another depot of the branch (frmDepoTransfer):
    // for every product ("U") or material ("M") of the branch with a positive balance in the
    // current depot on the chosen day, one transfer line (frSubeTransfer, 'Transfer', accepted) of
    // that balance to the target depot.
    public class frmDepoAktar : XtraForm
    {
        private readonly string _urunMalzeme;
        private ComboBoxEdit cbHedef;
        private DateEdit dtTarih;

        public frmDepoAktar(string urunMalzeme)
        {
            _urunMalzeme = urunMalzeme;
            this.Text = "Depo Aktar (" + Genel.DepoKodu + ")";
            this.ClientSize = new System.Drawing.Size(560, 50);
            this.StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            cbHedef = MenuFormu.Alan(ust, "Hedef Depo :", new ComboBoxEdit(), 140);
            foreach (DataRow r in GlobalDegiskenler.depolar().Rows)
                if (r["depoKodu"].ToString().Trim() != Genel.DepoKodu) cbHedef.Properties.Items.Add(r["depoKodu"].ToString().Trim());
            dtTarih = MenuFormu.Tarih(ust, "Tarih :", GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value : DateTime.Today);
            MenuFormu.Dugme(ust, "Aktar", delegate
            {
                if (string.IsNullOrEmpty(cbHedef.Text)) return;
                MesajKutusu.Goster(Aktar(cbHedef.Text, MenuFormu.Gun(dtTarih)).ToString() + " kalem aktarıldı.");
                DialogResult = DialogResult.OK;
            });
        }

        internal int Aktar(string hedefDepo, DateTime tarih)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, "SELECT urunID, ISNULL(birim, 0) AS birim FROM frUrun WHERE urunMalzeme = @um AND urunID IN (SELECT urunID FROM frSubeUrunleri WHERE subeKodu = @subeKodu)",
                new SqlParameter[] { new SqlParameter("@um", _urunMalzeme), new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? "") }, false);
            int n = 0;
            foreach (DataRow r in dt.Rows)
            {
                decimal bakiye = DevirFonksiyonlari.UrunMalzemeBakiye(Convert.ToInt64(r["urunID"]), _urunMalzeme, Genel.SubeKodu, Genel.DepoKodu, Convert.ToInt64(r["birim"]), tarih);
                if (bakiye <= 0) continue;
                Genel.baglanti.Kaydet("INSERT INTO frSubeTransfer(servisNo, urunMalzeme, urunMalzemeID, miktar, siparisMiktari, kabulOnay, islemTipi, kaynakTarih, hedefTarih, kaynakSube, kaynakDepo, hedefSube, hedefDepo, kaynakKullanici, hedefKullanici, hedefID, aciklama, yazdirildi) " +
                    "VALUES(0, @um, @urunID, @miktar, 0, 1, 'Transfer', @tarih, @tarih, @subeKodu, @kaynakDepo, @subeKodu, @hedefDepo, @kullanici, @kullanici, 0, 'Depo Aktarımı', 0)",
                    new SqlParameter[] {
                        new SqlParameter("@um", _urunMalzeme), new SqlParameter("@urunID", r["urunID"]), new SqlParameter("@miktar", bakiye),
                        new SqlParameter("@tarih", tarih), new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? ""), new SqlParameter("@kaynakDepo", (object)Genel.DepoKodu ?? ""),
                        new SqlParameter("@hedefDepo", hedefDepo), new SqlParameter("@kullanici", (object)Genel.User ?? "") }, false);
                n++;
            }
            return n;
        }
    }
}
