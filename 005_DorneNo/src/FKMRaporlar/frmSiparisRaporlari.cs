using System;
using System.Data;
using System.Drawing;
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

        public frmSiparisRaporlari()
        {
            Text = "Sipariş Raporları";
            rgGrup = new RadioGroup { Location = new Point(365, 8), Size = new Size(290, 28) };
            rgGrup.Properties.Items.Add(new RadioGroupItem(0, "Ürün"));
            rgGrup.Properties.Items.Add(new RadioGroupItem(1, "Bayi"));
            rgGrup.Properties.Items.Add(new RadioGroupItem(2, "Dağıtım Birimi"));
            rgGrup.EditValue = 0;
            dateEdit1.Parent.Controls.Add(rgGrup);
        }

        protected override void Listele(DataTable dt)
        {
            int grup = Convert.ToInt32(rgGrup.EditValue);
            string alan = grup == 1 ? "b.firinBayi AS bayi, " : grup == 2 ? "s.dagitimBirimi, " : "";
            string grupla = grup == 1 ? "b.firinBayi, " : grup == 2 ? "s.dagitimBirimi, " : "";
            Genel.baglanti.dtVeriDoldur(dt, "SELECT " + alan + @"s.urunID, u.urunAdi, SUM(s.miktar) AS miktar
                FROM frSiparis AS s LEFT OUTER JOIN frUrun AS u ON u.urunID = s.urunID LEFT OUTER JOIN frBayiFirinFabrika AS b ON b.ID = s.bayiID
                WHERE dbo.KISATARIH(s.tarih) BETWEEN @ilkTarih AND @sonTarih
                GROUP BY " + grupla + "s.urunID, u.urunAdi ORDER BY " + grupla + "u.urunAdi", Parametreler());
        }
    }
}
