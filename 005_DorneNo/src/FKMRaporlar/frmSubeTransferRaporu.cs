using System;
using System.Data;
using System.Data.SqlClient;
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

        public frmSubeTransferRaporu() : base("Şube Transfer Raporu")
        {
            txtKaynakSube = FiltreEkle("Gönderen Şube", new TextEdit(), 80);
            txtHedefSube = FiltreEkle("Alan Şube", new TextEdit(), 80);
        }

        public frmSubeTransferRaporu(string kaynakSube, string hedefSube, DateTime baslangic, DateTime bitis) : this()
        {
            txtKaynakSube.Text = kaynakSube;
            txtHedefSube.Text = hedefSube;
            dtBaslangic.EditValue = baslangic.Date;
            dtBitis.EditValue = bitis.Date;
            hemenListele = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (hemenListele) btnListele_Click(this, EventArgs.Empty);
        }

        protected override DataTable Listele(DateTime baslangic, DateTime bitis)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, @"SELECT t.kaynakTarih, t.kaynakSube, t.kaynakDepo, t.hedefSube, t.hedefDepo, t.urunMalzeme, u.urunAdi,
                    t.siparisMiktari, t.miktar, t.islemTipi, t.kabulOnay, t.hedefTarih, t.kaynakKullanici, t.aciklama
                FROM frSubeTransfer AS t LEFT OUTER JOIN frUrun AS u ON u.urunID = t.urunMalzemeID
                WHERE dbo.KISATARIH(t.kaynakTarih) BETWEEN @bas AND @bit AND (@kaynak = '' OR t.kaynakSube = @kaynak) AND (@hedef = '' OR t.hedefSube = @hedef)
                ORDER BY t.kaynakTarih, t.hedefSube, u.urunAdi",
                new SqlParameter[] { new SqlParameter("@bas", baslangic), new SqlParameter("@bit", bitis),
                    new SqlParameter("@kaynak", txtKaynakSube.Text.Trim()), new SqlParameter("@hedef", txtHedefSube.Text.Trim()) }, false);
            return dt;
        }
    }
}
