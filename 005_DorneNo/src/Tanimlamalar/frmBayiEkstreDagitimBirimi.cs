using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Tanimlamalar
{
    /// <summary>
    /// Dealer movements by distribution unit ("Dağıtım Birimlerine Göre Bayi Hareketleri"): for
    /// the dealers of one unit (the card's dagitimBirimi; "Tümü" takes every unit) their daily
    /// deliveries (frSevkiyat: the sale is debit; returns and the collection on delivery are
    /// credit) and their cash-book movements (frKasaHareketleri of source 'Bayi': expense is
    /// debit, income credit), as clsBakiyeIslemleriZT counts a dealer's balance.
    /// </summary>
    public class frmBayiEkstreDagitimBirimi : KasaIslemleri.KasaRaporFormu
    {
        public ComboBoxEdit comboDagitimBirimi;

        public frmBayiEkstreDagitimBirimi()
        {
            Text = "Dağıtım Birimlerine Göre Bayi Hareketleri";
            comboDagitimBirimi = new ComboBoxEdit { Location = new Point(430, 8), Size = new Size(180, 22) };
            panelFiltre.Controls.Add(new LabelControl { Text = "Dağıtım Birimi :", Location = new Point(330, 11), AutoSize = true });
            panelFiltre.Controls.Add(comboDagitimBirimi);
            comboDagitimBirimi.Properties.Items.Add("Tümü");
            DataTable dt = Genel.baglanti.dtVeriGoster("SELECT DISTINCT dagitimBirimi FROM frDagitimBirimleri WHERE ISNULL(dagitimBirimi, '') <> '' ORDER BY dagitimBirimi");
            foreach (DataRow r in dt.Rows) comboDagitimBirimi.Properties.Items.Add(r["dagitimBirimi"].ToString());
            comboDagitimBirimi.Text = "Tümü";
        }

        protected override void Listele()
        {
            Goster(Genel.baglanti.dtVeriGoster(@"SELECT dbo.TARIHDONUSTUR(x.gun) AS Tarih, b.dagitimBirimi AS [Dağıtım Birimi], b.firinBayi AS Bayi, x.aciklama AS [Açıklama],
                    x.borc AS [Borç], x.alacak AS Alacak
                FROM (
                    SELECT LEFT(servisTarihi, 8) AS gun, frBayiNo AS bayiID, 'Sevkiyat' AS aciklama, SUM(ISNULL(toplamTutar, 0)) AS borc,
                        SUM(ISNULL(toplamIadeTutari, 0) + ISNULL(toplamBayatIadeTutari, 0) + ISNULL(tahsilatTutari, 0)) AS alacak
                    FROM frSevkiyat WHERE servisTarihi BETWEEN @t1 AND @t2 AND (@subeKodu = '' OR subeKodu = @subeKodu)
                    GROUP BY LEFT(servisTarihi, 8), frBayiNo
                    UNION ALL
                    SELECT LEFT(khIslemTarihi, 8), khIslemKaynagiId, ISNULL(khAciklama, khIslemTipi),
                        CASE WHEN khIslemTuru = 'Gider' THEN khIslemTutari ELSE 0 END, CASE WHEN khIslemTuru = 'Gelir' THEN khIslemTutari ELSE 0 END
                    FROM frKasaHareketleri WHERE khIslemKaynagiTipi = 'Bayi' AND khIslemTarihi BETWEEN @t1 AND @t2 AND (@subeKodu = '' OR khSubeKodu = @subeKodu)
                ) x INNER JOIN frBayiFirinFabrika b ON b.ID = x.bayiID
                WHERE @birim = '' OR b.dagitimBirimi = @birim
                ORDER BY b.dagitimBirimi, b.firinBayi, x.gun", Parametreler("@birim", comboDagitimBirimi.Text == "Tümü" ? "" : comboDagitimBirimi.Text)));
        }
    }
}
