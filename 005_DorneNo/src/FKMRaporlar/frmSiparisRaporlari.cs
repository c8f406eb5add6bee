using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // "Siparişler" (Raporlar > Siparişler): the dealers' orders of the branch's delivery sheets
    // (frSevkiyat.siparisMiktari, as Sipariş Girişi writes them and the day's sheet takes them from
    // frSiparis) of a date range summed by product, by dealer and product, or by distribution unit and
    // product.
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
            string alan = grup == 1 ? "s.frBayiAdi AS bayi, " : grup == 2 ? "s.DagitimBirimiAdi AS dagitimBirimi, " : "";
            string grupla = grup == 1 ? "s.frBayiAdi, " : grup == 2 ? "s.DagitimBirimiAdi, " : "";
            Genel.baglanti.dtVeriDoldur(dt, "SELECT " + alan + @"s.urunNO AS urunID, s.urunAdi, SUM(s.siparisMiktari) AS miktar
                FROM frSevkiyat AS s
                WHERE s.subeKodu = @subeKodu AND ISNULL(s.siparisMiktari, 0) <> 0 AND dbo.KISATARIH(dbo.TARIHDONUSTUR(s.servisTarihi)) BETWEEN @ilkTarih AND @sonTarih
                GROUP BY " + grupla + "s.urunNO, s.urunAdi ORDER BY " + grupla + "s.urunAdi", Parametreler());
        }
    }
}
