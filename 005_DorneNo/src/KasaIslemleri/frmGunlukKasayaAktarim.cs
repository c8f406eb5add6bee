using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.KasaIslemleri
{
    /// <summary>
    /// Hands a drawer's cash to the daily till ("Günlük Kasa"): frmSevkiyat after a distribution
    /// unit's closing (kasa = the unit) and frmUretimYeni for the counter till (kasa = "Tezgah")
    /// open it with the amount worked out. "Aktar" books the amount shown (the user may correct
    /// it) as a cash income of the daily till on the day of islemTarihi, in place of an earlier
    /// handover of the same drawer that day; an amount of 0 only removes the earlier one.
    /// </summary>
    public class frmGunlukKasayaAktarim : XtraForm
    {
        private readonly string _kasa;
        private readonly string _islemTarihi;
        public SpinEdit spinTutar;

        public frmGunlukKasayaAktarim(decimal tutar, string kasa, string islemTarihi)
        {
            _kasa = kasa ?? "";
            _islemTarihi = islemTarihi ?? clsTarihIslemleri.tarihFormatiYapKayitIcin();
            Text = "Günlük Kasaya Aktarım";
            ClientSize = new Size(320, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            spinTutar = new SpinEdit { Location = new Point(120, 42), Size = new Size(180, 24) };
            spinTutar.Value = tutar;
            SimpleButton aktar = new SimpleButton { Text = "Aktar", Location = new Point(120, 88), Size = new Size(85, 28) };
            SimpleButton iptal = new SimpleButton { Text = "İptal", DialogResult = DialogResult.Cancel, Location = new Point(215, 88), Size = new Size(85, 28) };
            aktar.Click += new EventHandler(aktar_Click);
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "Kasa :", Location = new Point(12, 15), AutoSize = true },
                new LabelControl { Text = _kasa, Location = new Point(120, 15), AutoSize = true },
                new LabelControl { Text = "Tutar :", Location = new Point(12, 45), AutoSize = true }, spinTutar, aktar, iptal });
            AcceptButton = aktar;
            CancelButton = iptal;
        }

        private bool Tezgah { get { return _kasa == "Tezgah"; } }

        private void aktar_Click(object sender, EventArgs e)
        {
            // The same source names as clsKasa's own handovers to the daily till.
            string kaynakTipi = Tezgah ? "Tezgah Kasasi" : "Dağıtım Birimi";
            string kaynakText = Tezgah ? "Tezgah Kasasi" : _kasa;
            Genel.baglanti.Kaydet("DELETE FROM frKasaHareketleri WHERE khKasa = 'Günlük Kasa' AND khIslemTarihi LIKE @gun AND khSubeKodu = @subeKodu " +
                "AND khIslemKaynagiTipi = @kaynakTipi AND khIslemKaynagiText = @kaynakText",
                Genel.baglanti.SetParameter("@gun", SqlDbType.VarChar, _islemTarihi.Substring(0, Math.Min(8, _islemTarihi.Length)) + "%"),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglanti.SetParameter("@kaynakTipi", SqlDbType.VarChar, kaynakTipi),
                Genel.baglanti.SetParameter("@kaynakText", SqlDbType.VarChar, kaynakText));
            if (spinTutar.Value != 0)
                Genel.baglanti.Kaydet(@"INSERT INTO frKasaHareketleri (khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemKaynagiId, khIslemKaynagiText,
                        khIslemTuru, khIslemTutari, khIslemKaynagiTipi, khAciklama, khSubeKodu)
                    VALUES (@tarih, 'Günlük Kasa', 'Günlük Kasa', 'Nakit', 0, @kaynakText, @islemTuru, @tutar, @kaynakTipi, @aciklama, @subeKodu)",
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.VarChar, _islemTarihi),
                    Genel.baglanti.SetParameter("@kaynakText", SqlDbType.VarChar, kaynakText),
                    Genel.baglanti.SetParameter("@islemTuru", SqlDbType.VarChar, spinTutar.Value > 0 ? "Gelir" : "Gider"),
                    Genel.baglanti.SetParameter("@tutar", SqlDbType.Decimal, Math.Abs(spinTutar.Value)),
                    Genel.baglanti.SetParameter("@kaynakTipi", SqlDbType.VarChar, kaynakTipi),
                    Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, Tezgah ? "Tezgah Kasasi Günlük Kasaya Teslimi" : "Dağıtım Birimi Kasa Teslimi"),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
            DialogResult = DialogResult.OK;
        }
    }
}
