using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Şube Transfer Raporu": the transfers between branches (frSubeTransfer) sent in a date range,
    // of one sending and one receiving branch or of all (empty box). frmSubeTransfer opens it for its
    // own branch pair and day, listed at once.
    public class frmSubeTransferRaporu : RaporFormu
    {
        private TextEdit txtKaynakSube, txtHedefSube;
        private readonly bool hemenListele;

        public frmSubeTransferRaporu()
        {
            Text = "Şube Transfer Raporu";
            txtKaynakSube = new TextEdit { Location = new Point(440, 11), Width = 70 };
            txtHedefSube = new TextEdit { Location = new Point(585, 11), Width = 70 };
            dateEdit1.Parent.Controls.AddRange(new System.Windows.Forms.Control[] {
                new LabelControl { Text = "Gönderen :", Location = new Point(365, 14), AutoSize = true }, txtKaynakSube,
                new LabelControl { Text = "Alan :", Location = new Point(540, 14), AutoSize = true }, txtHedefSube });
        }

        public frmSubeTransferRaporu(string kaynakSube, string hedefSube, DateTime baslangic, DateTime bitis) : this()
        {
            txtKaynakSube.Text = kaynakSube;
            txtHedefSube.Text = hedefSube;
            dateEdit1.EditValue = baslangic.Date;
            dateEdit2.EditValue = bitis.Date;
            hemenListele = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (hemenListele) simpleButton1.PerformClick();
        }

        protected override void Listele(DataTable dt)
        {
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT t.kaynakTarih, t.kaynakSube, t.kaynakDepo, t.hedefSube, t.hedefDepo, t.urunMalzeme, u.urunAdi,
                    t.siparisMiktari, t.miktar, t.islemTipi, t.kabulOnay, t.hedefTarih, t.kaynakKullanici, t.aciklama
                FROM frSubeTransfer AS t LEFT OUTER JOIN frUrun AS u ON u.urunID = t.urunMalzemeID
                WHERE dbo.KISATARIH(t.kaynakTarih) BETWEEN @ilkTarih AND @sonTarih AND (@kaynak = '' OR t.kaynakSube = @kaynak) AND (@hedef = '' OR t.hedefSube = @hedef)
                ORDER BY t.kaynakTarih, t.hedefSube, u.urunAdi",
                Parametreler(Genel.baglanti.SetParameter("@kaynak", SqlDbType.VarChar, txtKaynakSube.Text.Trim()),
                    Genel.baglanti.SetParameter("@hedef", SqlDbType.VarChar, txtHedefSube.Text.Trim())));
        }
    }
}
