using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.KasaIslemleri
{
    /// <summary>
    /// Cash reports ("Kasa Raporları"): the movements of frKasaHareketleri in the date range, of
    /// one drawer type and of income or expense when chosen ("Tümü" takes all).
    /// </summary>
    public class frmKasaRaporlari : KasaRaporFormu
    {
        public ComboBoxEdit comboKasaTipi, comboIslemTuru;

        public frmKasaRaporlari()
        {
            Text = "Kasa Raporları";
            comboKasaTipi = new ComboBoxEdit { Location = new Point(420, 8), Size = new Size(150, 22) };
            comboIslemTuru = new ComboBoxEdit { Location = new Point(420, 38), Size = new Size(150, 22) };
            comboKasaTipi.Properties.Items.AddRange(new object[] { "Tümü", "Günlük Kasa", "Ana Kasa", "Dağıtım Birimi", "Banka" });
            comboIslemTuru.Properties.Items.AddRange(new object[] { "Tümü", "Gelir", "Gider" });
            comboKasaTipi.Text = comboIslemTuru.Text = "Tümü";
            panelFiltre.Controls.AddRange(new System.Windows.Forms.Control[] {
                new LabelControl { Text = "Kasa Tipi :", Location = new Point(330, 11), AutoSize = true }, comboKasaTipi,
                new LabelControl { Text = "İşlem Türü :", Location = new Point(330, 41), AutoSize = true }, comboIslemTuru });
        }

        protected override void Listele()
        {
            string kasaTipi = comboKasaTipi.Text == "Tümü" ? "" : comboKasaTipi.Text;
            string islemTuru = comboIslemTuru.Text == "Tümü" ? "" : comboIslemTuru.Text;
            Goster(Genel.baglanti.dtVeriGoster(@"SELECT dbo.TARIHDONUSTUR(khIslemTarihi) AS Tarih, khKasaTipi AS [Kasa Tipi], khKasa AS Kasa,
                    khIslemTipi AS [İşlem Tipi], khIslemTuru AS [İşlem Türü], khIslemKaynagiTipi AS [Kaynak Tipi], khIslemKaynagiText AS Kaynak,
                    khIslemTutari AS Tutar, khAciklama AS [Açıklama], khSubeKodu AS [Şube]
                FROM frKasaHareketleri
                WHERE khIslemTarihi BETWEEN @t1 AND @t2 AND (@subeKodu = '' OR khSubeKodu = @subeKodu)
                    AND (@kasaTipi = '' OR khKasaTipi = @kasaTipi) AND (@islemTuru = '' OR khIslemTuru = @islemTuru)
                ORDER BY khIslemTarihi, khID", Parametreler("@kasaTipi", kasaTipi, "@islemTuru", islemTuru)));
        }
    }
}
