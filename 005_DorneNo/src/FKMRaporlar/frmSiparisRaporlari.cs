using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Siparişler" (Raporlar > Siparişler): the dealers' orders (frSiparis) of a date range summed by
    // product, by dealer and product, or by distribution unit and product.
    public class frmSiparisRaporlari : RaporFormu
    {
        private RadioGroup rgGrup;

        public frmSiparisRaporlari() : base("Sipariş Raporları")
        {
            rgGrup = new RadioGroup();
            rgGrup.Properties.Items.Add(new RadioGroupItem(0, "Ürün"));
            rgGrup.Properties.Items.Add(new RadioGroupItem(1, "Bayi"));
            rgGrup.Properties.Items.Add(new RadioGroupItem(2, "Dağıtım Birimi"));
            rgGrup.EditValue = 0;
            FiltreEkle("Toplam", rgGrup, 260);
        }

        protected override DataTable Listele(DateTime baslangic, DateTime bitis)
        {
            int grup = Convert.ToInt32(rgGrup.EditValue);
            string alan = grup == 1 ? "b.firinBayi AS bayi, " : grup == 2 ? "s.dagitimBirimi, " : "";
            string grupla = grup == 1 ? "b.firinBayi, " : grup == 2 ? "s.dagitimBirimi, " : "";
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, "SELECT " + alan + @"s.urunID, u.urunAdi, SUM(s.miktar) AS miktar
                FROM frSiparis AS s LEFT OUTER JOIN frUrun AS u ON u.urunID = s.urunID LEFT OUTER JOIN frBayiFirinFabrika AS b ON b.ID = s.bayiID
                WHERE dbo.KISATARIH(s.tarih) BETWEEN @bas AND @bit
                GROUP BY " + grupla + "s.urunID, u.urunAdi ORDER BY " + grupla + "u.urunAdi",
                new SqlParameter[] { new SqlParameter("@bas", baslangic), new SqlParameter("@bit", bitis) }, false);
            return dt;
        }
    }
}
