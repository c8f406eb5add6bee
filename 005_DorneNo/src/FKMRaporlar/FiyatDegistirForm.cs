using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    /// <summary>
    /// Price change from a customer/dealer statement line: the dealer's purchase price of the
    /// product (frBayiAlis) is set to the new price from the line's date on; the statement is then
    /// reloaded by its caller. (Written for the kiosk work so that the customer statement the sales
    /// screen opens can be built; the dealer-statement area may extend it.)
    /// </summary>
    public class FiyatDegistirForm : XtraForm
    {
        private readonly long bayiKodu, urunID;
        private readonly DateTime tarih;
        private readonly TextEdit txtFiyat = new TextEdit();

        public FiyatDegistirForm(object bayiKodu, object bayiAdi, long urunID, string aciklama, DateTime baslangic, DateTime tarih, decimal fiyat)
        {
            this.bayiKodu = Convert.ToInt64(bayiKodu);
            this.urunID = urunID;
            this.tarih = tarih;
            Text = Genel.Dil == "TR" ? "Fiyat Değiştir" : "Change Price";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 200);
            FlowLayoutPanel p = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            p.Controls.Add(new Label { AutoSize = true, Text = Convert.ToString(bayiAdi) });
            p.Controls.Add(new Label { AutoSize = true, Text = aciklama + "  (" + tarih.ToShortDateString() + ")" });
            txtFiyat.Width = 200;
            txtFiyat.Text = Fonksiyonlar.Yuvarla(fiyat, 2);
            p.Controls.Add(txtFiyat);
            SimpleButton tamam = new SimpleButton { Text = "TAMAM", Size = new Size(120, 36) };
            tamam.Click += delegate { if (Kaydet()) DialogResult = DialogResult.OK; };
            SimpleButton vazgec = new SimpleButton { Text = "VAZGEÇ", Size = new Size(120, 36) };
            vazgec.Click += delegate { DialogResult = DialogResult.Cancel; };
            p.Controls.Add(tamam);
            p.Controls.Add(vazgec);
            Controls.Add(p);
        }

        private bool Kaydet()
        {
            decimal yeni;
            if (!decimal.TryParse(txtFiyat.Text, out yeni) || yeni < 0) return false;
            Genel.baglanti.Kaydet("UPDATE frBayiAlis SET gecerlilikBitis = @tarih WHERE bayiID = @bayiID AND urunIDFK = @urunID AND aktif = 1 AND gecerlilikBitis IS NULL " +
                "INSERT INTO frBayiAlis(bayiID, urunIDFK, alisFiyati, aktif, gecerlilikBaslangic) VALUES(@bayiID, @urunID, @fiyat, 1, @tarih)",
                Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, tarih.Date),
                Genel.baglanti.SetParameter("@bayiID", SqlDbType.BigInt, bayiKodu),
                Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID),
                Genel.baglanti.SetParameter("@fiyat", SqlDbType.Decimal, yeni));
            return true;
        }
    }
}
