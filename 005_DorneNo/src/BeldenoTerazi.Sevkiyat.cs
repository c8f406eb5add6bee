using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    // The delivery scale window (GlobalDegiskenler.beldenoTerazi): the delivery, branch transfer and
    // production order screens start it with SevkiyatBaslat, subscribe to OnTartim and show it with
    // the dealer (lblBayi) and product (lblUrun) of their focused row. "Tart" reads the weight on the
    // scale (the stand-in Devices.Kiosk.SeriTerazi) with the tray count typed beside it and raises
    // OnTartim; the sales screens then keep the trays of that weighing against their delivery row
    // with TepsileriKaydet (STOK_SERI, tipi 0, islemTipi 3, islemID the delivery, as the touch
    // delivery screen counts them).
    public partial class BeldenoTerazi
    {
        public delegate void Tartim(object sender, TartimEventArgs e);
        public event Tartim OnTartim;

        public bool isShown;
        public long urunID;
        public long emirID;
        public long birim;
        public int rafOmru;
        public decimal fiyat;
        public string _irsaliyeSeriNo = "";
        public string _irsaliyeSiraNo = "";
        public string _faturaSeriNo = "";
        public string _faturaSiraNo = "";

        public LabelControl lblBayi;
        public LabelControl lblUrun;
        private LabelControl lblAgirlik;
        private SpinEdit spinTepsi;
        private SimpleButton btnTart;

        // The last weighing, which TepsileriKaydet keeps.
        private decimal sonTartilan;
        private int sonTepsi;

        public BeldenoTerazi()
        {
            this.Text = "Terazi";
            this.ClientSize = new Size(420, 220);
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;

            lblBayi = new LabelControl { Location = new Point(12, 12), AutoSize = true };
            lblUrun = new LabelControl { Location = new Point(12, 40), AutoSize = true };
            lblAgirlik = new LabelControl { Location = new Point(12, 72), AutoSize = true, Text = "0.000" };
            lblAgirlik.Font = new Font(lblAgirlik.Font.FontFamily, 24, FontStyle.Bold);
            spinTepsi = new SpinEdit { Location = new Point(12, 130), Size = new Size(80, 24), EditValue = 1m };
            btnTart = new SimpleButton { Location = new Point(110, 124), Size = new Size(140, 40), Text = "Tart" };
            btnTart.Click += new EventHandler(btnTart_Click);
            this.Controls.AddRange(new Control[] { lblBayi, lblUrun, lblAgirlik, spinTepsi, btnTart });
            this.FormClosing += new FormClosingEventHandler(BeldenoTerazi_FormClosing);
        }

        /// <summary>
        /// The scale window every delivery screen shares: made once (again after it was disposed).
        /// </summary>
        public static void SevkiyatBaslat()
        {
            if (GlobalDegiskenler.beldenoTerazi == null || GlobalDegiskenler.beldenoTerazi.IsDisposed)
                GlobalDegiskenler.beldenoTerazi = new BeldenoTerazi();
        }

        private void btnTart_Click(object sender, EventArgs e)
        {
            sonTartilan = Math.Round(Devices.Kiosk.SeriTerazi.Agirlik, 3);
            sonTepsi = Convert.ToInt32(spinTepsi.EditValue);
            lblAgirlik.Text = sonTartilan.ToString("0.000");
            if (OnTartim != null)
                OnTartim(this, new TartimEventArgs(sonTartilan, sonTepsi));
        }

        /// <summary>
        /// Keeps each tray of the last weighing as a serial stock row of the delivery sevkiyatID,
        /// its share of the weight as the amount.
        /// </summary>
        public void TepsileriKaydet(long sevkiyatID)
        {
            for (int tepsi = 1; tepsi <= sonTepsi; tepsi++)
            {
                Genel.baglanti.Kaydet("INSERT INTO STOK_SERI (tipi, islemTipi, islemID, urunID, urunAdi, birim, miktar, fiyat, tepsi, rafOmru, cikisSube, cikisDepo, cikisTarihi) " +
                    "VALUES (0, 3, @islemID, @urunID, @urunAdi, @birim, @miktar, @fiyat, @tepsi, @rafOmru, @cikisSube, @cikisDepo, GETDATE())",
                    Genel.baglanti.SetParameter("@islemID", SqlDbType.BigInt, sevkiyatID),
                    Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID),
                    Genel.baglanti.SetParameter("@urunAdi", SqlDbType.VarChar, lblUrun.Text),
                    Genel.baglanti.SetParameter("@birim", SqlDbType.VarChar, birim.ToString()),
                    Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, sonTartilan / sonTepsi),
                    Genel.baglanti.SetParameter("@fiyat", SqlDbType.Decimal, fiyat),
                    Genel.baglanti.SetParameter("@tepsi", SqlDbType.VarChar, tepsi.ToString()),
                    Genel.baglanti.SetParameter("@rafOmru", SqlDbType.Int, rafOmru),
                    Genel.baglanti.SetParameter("@cikisSube", SqlDbType.VarChar, Genel.SubeKodu),
                    Genel.baglanti.SetParameter("@cikisDepo", SqlDbType.VarChar, Genel.DepoKodu));
            }
            sonTepsi = 0;
        }

        // Closing only hides the window, so the screens' subscriptions stay; isShown tells them.
        private void BeldenoTerazi_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            isShown = false;
            Hide();
        }
    }
}
