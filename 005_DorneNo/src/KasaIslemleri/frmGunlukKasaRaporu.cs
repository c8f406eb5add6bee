using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.KasaIslemleri
{
    /// <summary>
    /// Daily cash report ("Günlük Kasa Raporu"): the movements of one drawer (frKasaHareketleri,
    /// khKasa) in the date range with the carried-over balance before the range (clsKasa.KasaDevir),
    /// the income and expense of the range and the drawer's balance at its end. As KasaDevir does,
    /// the totals leave out cheques and the drawer's closing rows.
    /// </summary>
    public class frmGunlukKasaRaporu : KasaRaporFormu
    {
        public ComboBoxEdit comboKasa;
        public decimal Devir, Gelir, Gider;

        public frmGunlukKasaRaporu()
        {
            Text = "Günlük Kasa Raporu";
            comboKasa = new ComboBoxEdit { Location = new Point(400, 8), Size = new Size(160, 22) };
            panelFiltre.Controls.Add(new LabelControl { Text = "Kasa :", Location = new Point(330, 11), AutoSize = true });
            panelFiltre.Controls.Add(comboKasa);
            DataTable dt = Genel.baglanti.dtVeriGoster("SELECT DISTINCT khKasa FROM frKasaHareketleri WHERE ISNULL(khKasa, '') <> '' ORDER BY khKasa");
            foreach (DataRow r in dt.Rows) comboKasa.Properties.Items.Add(r["khKasa"].ToString());
            comboKasa.Text = "Günlük Kasa";
        }

        protected override void Listele()
        {
            DataTable dt = Genel.baglanti.dtVeriGoster(@"SELECT khID, dbo.TARIHDONUSTUR(khIslemTarihi) AS Tarih, khIslemTipi AS [İşlem Tipi], khIslemKaynagiTipi AS [Kaynak Tipi],
                    khIslemKaynagiText AS Kaynak, khAciklama AS [Açıklama],
                    CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END AS Gelir,
                    CASE WHEN khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END AS Gider,
                    CASE WHEN khIslemTipi <> 'Çek' AND khAciklama <> 'Kasa Kapanış' THEN 1 ELSE 0 END AS Sayilir, khSubeKodu AS [Şube]
                FROM frKasaHareketleri
                WHERE khKasa = @kasa AND khIslemTarihi BETWEEN @t1 AND @t2 AND (@subeKodu = '' OR khSubeKodu = @subeKodu)
                ORDER BY khIslemTarihi, khID", Parametreler("@kasa", comboKasa.Text));
            Devir = clsKasa.KasaDevir(comboKasa.Text, dateEdit1.DateTime.Date, Sube);
            Gelir = Gider = 0;
            foreach (DataRow r in dt.Rows)
            {
                if (Convert.ToInt32(r["Sayilir"]) == 0) continue;
                Gelir += Convert.ToDecimal(r["Gelir"]);
                Gider += Convert.ToDecimal(r["Gider"]);
            }
            dt.Columns.Remove("Sayilir");
            Goster(dt);
            labelToplam.Text = string.Format("Devir : {0:N2}    Gelir : {1:N2}    Gider : {2:N2}    Kasa : {3:N2}", Devir, Gelir, Gider, Devir + Gelir - Gider);
        }
    }
}
