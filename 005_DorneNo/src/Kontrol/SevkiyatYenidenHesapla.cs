using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kontrol
{
    /// <summary>
    /// Works the amounts of the branch's delivery lines of tarih1..tarih2 out again from their
    /// quantities, price and VAT, as the sales screen does on an edit (a VAT-inclusive price is
    /// made net first; returns and stale returns are priced like the sale), and moves each changed
    /// line's difference onto the dealer's debit (sale) and credit (returns) of the line's month.
    /// </summary>
    public partial class SevkiyatYenidenHesapla : XtraForm
    {
        public SevkiyatYenidenHesapla()
        {
            InitializeComponent();
            dateTarih1.EditValue = dateTarih2.EditValue = (GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value : DateTime.Today).Date;
        }

        private void btnHesapla_Click(object sender, EventArgs e)
        {
            int adet = Hesapla(Convert.ToDateTime(dateTarih1.EditValue), Convert.ToDateTime(dateTarih2.EditValue));
            MesajKutusu.Goster(adet + " sevkiyat satırı yeniden hesaplandı.");
        }

        /// <summary>The lines whose amounts changed are written; their count is returned.</summary>
        private int Hesapla(DateTime tarih1, DateTime tarih2)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, "SELECT Servis_ID, servisTarihi, frBayiNo, satisMiktari, iadeMiktari, bayatIadeMiktari, ondalikFiyati, kdvDurumu, kdvOrani, " +
                "kdvTutari, toplamTutar, toplamIadeTutari, toplamBayatIadeTutari FROM frSevkiyat WHERE subeKodu = @subeKodu AND servisTarihi BETWEEN @t1 AND @t2",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@t1", SqlDbType.VarChar, Fonksiyonlar.gettrh(tarih1.Date)),
                    Genel.baglanti.SetParameter("@t2", SqlDbType.VarChar, Fonksiyonlar.gettrh(tarih2.Date.AddDays(1).AddSeconds(-1))) }, false);
            clsKDVHesabi kdvHesabi = new clsKDVHesabi();
            clsBakiyeIslemleriZT bakiye = new clsBakiyeIslemleriZT();
            int adet = 0;
            foreach (DataRow dr in dt.Rows)
            {
                decimal fiyat = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["ondalikFiyati"], 0m));
                decimal kdvOrani = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["kdvOrani"], 0));
                decimal net = Convert.ToBoolean(Fonksiyonlar.DBValue(dr["kdvDurumu"], false)) ? kdvHesabi.kdvDahilToHaric(fiyat, kdvOrani) : fiyat;
                decimal satis = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["satisMiktari"], 0m));
                decimal kdvTutari = net * kdvOrani / 100 * satis;
                decimal toplamTutar = satis * net + kdvTutari;
                decimal iadeTutari = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["iadeMiktari"], 0m)) * net * (100 + kdvOrani) / 100;
                decimal bayatTutari = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["bayatIadeMiktari"], 0m)) * net * (100 + kdvOrani) / 100;
                decimal eskiToplam = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["toplamTutar"], 0m));
                decimal eskiIade = Convert.ToDecimal(Fonksiyonlar.DBValue(dr["toplamIadeTutari"], 0m)) + Convert.ToDecimal(Fonksiyonlar.DBValue(dr["toplamBayatIadeTutari"], 0m));
                if (Math.Round(kdvTutari, 4) == Math.Round(Convert.ToDecimal(Fonksiyonlar.DBValue(dr["kdvTutari"], 0m)), 4) && Math.Round(toplamTutar, 4) == Math.Round(eskiToplam, 4)
                    && Math.Round(iadeTutari, 4) == Math.Round(Convert.ToDecimal(Fonksiyonlar.DBValue(dr["toplamIadeTutari"], 0m)), 4)
                    && Math.Round(bayatTutari, 4) == Math.Round(Convert.ToDecimal(Fonksiyonlar.DBValue(dr["toplamBayatIadeTutari"], 0m)), 4))
                    continue;
                Genel.baglanti.Kaydet("UPDATE frSevkiyat SET kdvTutari = @kdvTutari, toplamTutar = @toplamTutar, toplamIadeTutari = @iade, toplamBayatIadeTutari = @bayat WHERE Servis_ID = @id",
                    new SqlParameter[] {
                        Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, kdvTutari),
                        Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, toplamTutar),
                        Genel.baglanti.SetParameter("@iade", SqlDbType.Decimal, iadeTutari),
                        Genel.baglanti.SetParameter("@bayat", SqlDbType.Decimal, bayatTutari),
                        Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, dr["Servis_ID"]) }, false);
                long bayiNo = Convert.ToInt64(Fonksiyonlar.DBValue(dr["frBayiNo"], 0L));
                string ay = dr["servisTarihi"].ToString().Substring(4, 2);
                bakiye.BorcDonemTutarArttir("Bayi", bayiNo, Genel.calismaYili, ay, toplamTutar - eskiToplam);
                bakiye.AlacakDonemTutarArttir("Bayi", bayiNo, Genel.calismaYili, ay, iadeTutari + bayatTutari - eskiIade);
                adet++;
            }
            return adet;
        }
    }
}
