using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// "Dağıtım Birimi ve Bayiye Göre Fatura Kes": the day's deliveries of a distribution unit, of
    /// a dealer or of both, not invoiced yet (one row per dealer with its total), invoiced with
    /// FaturaGoster.FaturaYazdir as the delivery screen's "Dağıtım Birimine Göre Satış Faturası"
    /// does: the series and next number of the 'fatura' counter (frmSevkiyat.kontrol) shown for
    /// confirmation, then one invoice per dealer.
    /// </summary>
    public class frmFaturaKesDagitimBayi : Kiosk.KioskListeFormu
    {
        private readonly DateEdit dtaTarih;
        private readonly LookUpEdit lkDagitim = new LookUpEdit(), lkBayi = new LookUpEdit();

        public frmFaturaKesDagitimBayi() : base("Dağıtım Birimi ve Bayiye Göre Fatura Kes", false)
        {
            dtaTarih = TarihEkle("Tarih:", GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today);
            EtiketEkle("Dağıtım Birimi:");
            Secici(lkDagitim, FrDagitimBirimleri.SubeDagitimBirimleri(), "dagitimBirimi");
            DataTable bayiler = new DataTable();
            Genel.baglanti.dtVeriDoldur(bayiler, "SELECT firinBayi, unvan FROM frBayiFirinFabrika WHERE ISNULL(aktifPasif, 1) = 1 ORDER BY firinBayi");
            EtiketEkle("Bayi:");
            Secici(lkBayi, bayiler, "firinBayi");
            DugmeEkle("Listele", delegate { Listele(); });
            DugmeEkle("Fatura Kes", delegate { FaturaKes(); });
        }

        private void Secici(LookUpEdit lk, DataTable dt, string alan)
        {
            lk.Properties.DataSource = dt;
            lk.Properties.ValueMember = lk.Properties.DisplayMember = alan;
            lk.Properties.NullText = "Tümü";
            lk.Width = 150;
            ust.Controls.Add(lk);
        }

        private static string Deger(LookUpEdit lk)
        {
            return lk.EditValue == null || lk.EditValue == DBNull.Value ? "" : lk.EditValue.ToString();
        }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Aktif,
                "SELECT DagitimBirimiAdi, frBayiAdi, SUM(satisMiktari) AS satisMiktari, SUM(toplamTutar) AS toplamTutar FROM frSevkiyat " +
                "WHERE servisTarihi LIKE @gun AND satisMiktari > 0 AND ISNULL(faturaSiraNo, '') = '' AND (@db = '' OR DagitimBirimiAdi = @db) AND (@bayi = '' OR frBayiAdi = @bayi) " +
                "GROUP BY DagitimBirimiAdi, frBayiAdi ORDER BY DagitimBirimiAdi, frBayiAdi",
                Genel.baglanti.SetParameter("@gun", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapAramaIcin(dtaTarih.DateTime) + "%"),
                Genel.baglanti.SetParameter("@db", SqlDbType.VarChar, Deger(lkDagitim)),
                Genel.baglanti.SetParameter("@bayi", SqlDbType.VarChar, Deger(lkBayi)));
        }

        private void FaturaKes()
        {
            string dagitimBirimi = Deger(lkDagitim), bayi = Deger(lkBayi);
            if (dagitimBirimi == "" && bayi == "") { MesajKutusu.Goster("Dağıtım birimi veya bayi seçin!"); return; }
            frmSevkiyat.kontrol();
            if (MesajKutusu.Goster("Dikkat, " + Yazici.baslangicFaturaSeri + "Seri, " + Yazici.baslangicFaturaSira.ToString() + " Sıra nolu Faturanın Takılı Olduğundan emin olunuz !", "DİKKAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                return;
            FaturaGoster.FaturaYazdir(dagitimBirimi, 0, bayi, "", "", "", new List<int>(), dtaTarih.DateTime.Date, "", "",
                dagitimBirimi != "" ? FaturaTipi.IrsaliyeGirisli : FaturaTipi.Satis, "", false, "fatura");
            Listele();
        }
    }
}
