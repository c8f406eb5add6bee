using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// The scale product window beside the sales screen: the product touched on the screen (picture,
    /// name, unit price), the weight read into the screen's quantity box and the amount; "EKLE"
    /// adds the weighed product to the receipt. Its statics are the DIGI scale and printer calls
    /// (the vendor DLL; here the stand-in Devices.Kiosk.DigiTerazi), 240 meaning done.
    /// </summary>
    public class frmTeraziUrun : XtraForm
    {
        private readonly KioskTezgahSatis satis;
        private readonly bool modal;
        public PictureBox pbResim = new PictureBox();
        public Label lblUrunAdi = new Label();
        public Label lblFiyat = new Label();
        public Label lblMiktar = new Label();
        private readonly Label lblTutar = new Label();
        private readonly SimpleButton btnEkle = new SimpleButton();
        private readonly SimpleButton btnKapat = new SimpleButton();

        public long UrunID { get; set; }

        public frmTeraziUrun(KioskTezgahSatis satis, bool modal)
        {
            this.satis = satis;
            this.modal = modal;
            Text = Genel.Dil == "TR" ? "Terazi" : "Scale";
            Font = new Font("Tahoma", 16F);
            FlowLayoutPanel p = new FlowLayoutPanel();
            p.Dock = DockStyle.Fill;
            p.FlowDirection = FlowDirection.TopDown;
            pbResim.Size = new Size(200, 150);
            pbResim.SizeMode = PictureBoxSizeMode.Zoom;
            foreach (Label l in new[] { lblUrunAdi, lblFiyat, lblMiktar, lblTutar }) { l.AutoSize = true; l.Text = ""; }
            btnEkle.Text = Genel.Dil == "TR" ? "EKLE" : "ADD";
            btnEkle.Size = new Size(200, 50);
            btnEkle.Click += delegate { Ekle(); };
            btnKapat.Text = Genel.Dil == "TR" ? "KAPAT" : "CLOSE";
            btnKapat.Size = new Size(200, 50);
            btnKapat.Click += delegate { Close(); };
            p.Controls.AddRange(new Control[] { pbResim, lblUrunAdi, lblFiyat, lblMiktar, lblTutar, btnEkle, btnKapat });
            Controls.Add(p);
            satis.textEdit1.TextChanged += textEdit1_TextChanged;
            FormClosed += delegate
            {
                satis.textEdit1.TextChanged -= textEdit1_TextChanged;
                satis.teraziUrun = null;
                satis.simpleButton19.Appearance.BackColor = Color.Empty;
            };
        }

        /// <summary>Shows the weight on the screen's quantity box and the amount for the unit price.</summary>
        public void textEdit1_TextChanged(object sender, EventArgs e)
        {
            decimal miktar = Sayi(satis.textEdit1.Text);
            decimal fiyat = Sayi(lblFiyat.Text);
            lblMiktar.Text = Fonksiyonlar.Yuvarla(miktar, 3);
            lblTutar.Text = Fonksiyonlar.Yuvarla(miktar * fiyat, 2);
        }

        private void Ekle()
        {
            decimal miktar = Sayi(satis.textEdit1.Text);
            if (UrunID <= 0 || miktar <= 0) return;
            satis.urunGetir(0, UrunID, lblUrunAdi.Text, GlobalDegiskenler.TeraziBirimi, miktar, Sayi(lblFiyat.Text), 0, false, 0);
            satis.yenile();
            if (modal) Close();
        }

        private static decimal Sayi(string s)
        {
            decimal d;
            return decimal.TryParse((s ?? "").Replace('.', Genel.DecimalChar).Replace(',', Genel.DecimalChar), out d) ? d : 0;
        }

        public static int read_standard(byte[] buffer) { return Devices.Kiosk.DigiTerazi.ReadStandard(buffer); }
        public static int OpenPrinter() { return Devices.Kiosk.DigiTerazi.OpenPrinter(); }
        public static int PrintText(byte[] text, int font) { return Devices.Kiosk.DigiTerazi.PrintText(text, font); }
        public static int ClosePrinterEx() { return Devices.Kiosk.DigiTerazi.ClosePrinter(); }
        public static void BeginPrint() { Devices.Kiosk.DigiTerazi.BeginPrint(); }
        public static void CutPaper() { Devices.Kiosk.DigiTerazi.CutPaper(); }
    }
}
