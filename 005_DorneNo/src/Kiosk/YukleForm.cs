using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    // The POS loader shown (POSHazirla) before the counter sale screen opens: it
    // fills the screen's shared caches for this branch and closes itself. fiyatdt: the five price
    // tiers of each product (the branch's frFiyat, else frUrun's); barkoddt: the products' extra
    // barcodes (frEkBilgi BARKOD…, alan's number the price tier, deger2 the quantity); pludt: the scale PLU numbers (the branch's
    // frPLU, else frUrun's); posresimdt: the branch's product and menu buttons (frResim
    // baglantiTipi 1, 6, 7, with the product's tare of the branch's frPLU, as the product panel reads it); kategoridt: the sales categories
    // with the branch's category button (frResim baglantiTipi 2: sale type, picture, order, colour).
    public class YukleForm : XtraForm
    {
        public YukleForm()
        {
            this.Text = "Yükleniyor...";
            this.ClientSize = new Size(300, 60);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.Controls.Add(new LabelControl { Text = "Ürün bilgileri yükleniyor...", Location = new Point(12, 20), AutoSize = true });
            this.Shown += new EventHandler(YukleForm_Shown);
        }

        private void YukleForm_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            Yukle();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// What the counter sale screen needs before it opens, from the main window or on the POS
        /// start path: the depot connection (setting enderConn, the payment counts of the close) on
        /// the active company database, whose SQL\FIRMA.sql holds its tables; the fiscal register
        /// when it is used (setting Pidion); this loader's caches.
        /// </summary>
        public static void POSHazirla()
        {
            Properties.Settings.Default.enderConn = VTBAGLAN.Bagla(Genel.baglanti.AktifVeriTabani).DorneNoConnectionString;
            if (GlobalDegiskenler.PidionKullan)
                Pidion.Baglan();
            using (YukleForm yukle = new YukleForm())
            {
                yukle.ShowDialog();
            }
        }

        private static SqlParameter[] Sube()
        {
            return new SqlParameter[] { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu) };
        }

        private void Yukle()
        {
            KioskTezgahSatis.fiyatdt.Rows.Clear();
            Genel.baglanti.dtVeriDoldur(KioskTezgahSatis.fiyatdt,
                "SELECT frUrun.urunID, frUrun.urunAdi, dbo.BIRIMADI(frUrun.birim) AS birim, " +
                "ISNULL(frFiyat.fiyat1, ISNULL(frUrun.perakendeFiyati, 0)) AS fiyat1, ISNULL(frFiyat.fiyat2, ISNULL(frUrun.fiyat2, 0)) AS fiyat2, " +
                "ISNULL(frFiyat.fiyat3, ISNULL(frUrun.fiyat3, 0)) AS fiyat3, ISNULL(frFiyat.fiyat4, ISNULL(frUrun.fiyat4, 0)) AS fiyat4, " +
                "ISNULL(frFiyat.fiyat5, ISNULL(frUrun.fiyat5, 0)) AS fiyat5 " +
                "FROM frUrun LEFT JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = @subeKodu " +
                "WHERE frUrun.urunMalzeme = 'U'", Sube());

            KioskTezgahSatis.barkoddt.Rows.Clear();
            Genel.baglanti.dtVeriDoldur(KioskTezgahSatis.barkoddt,
                "SELECT deger, alan, deger2, ID FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan LIKE 'BARKOD%'");

            KioskTezgahSatis.pludt.Rows.Clear();
            Genel.baglanti.dtVeriDoldur(KioskTezgahSatis.pludt,
                "SELECT pluNo, urunID, ISNULL(pluTipi, 0) AS pluTipi FROM frPLU WHERE subeKodu = @subeKodu " +
                "UNION ALL SELECT CONVERT(VARCHAR(50), pluNo), urunID, ISNULL(pluTipi, 0) FROM frUrun WHERE pluNo IS NOT NULL " +
                "AND urunID NOT IN (SELECT urunID FROM frPLU WHERE subeKodu = @subeKodu AND urunID IS NOT NULL)", Sube());

            KioskTezgahSatis.kategoridt.Rows.Clear();
            Genel.baglanti.dtVeriDoldur(KioskTezgahSatis.kategoridt,
                "SELECT frSabitler.sabitID, frSabitler.SabitTipi, frSabitler.deger1, frSabitler.deger2, frSabitler.deger3, frSabitler.subeKodu, frSabitler.degisebilir, frSabitler.transferID, " +
                "frResim.tipi, frResim.Resim, ISNULL(frResim.siraNo, 0) AS siraNo, ISNULL(frResim.renk, 0) AS renk " +
                "FROM frSabitler INNER JOIN frResim ON frResim.baglantiID = frSabitler.sabitID AND frResim.baglantiTipi = 2 " +
                "WHERE frSabitler.SabitTipi = 'urunSatisKategoriKodu' AND frResim.subeKodu = @subeKodu ORDER BY frResim.siraNo", Sube());

            KioskTezgahSatis.posresimdt.Rows.Clear();
            Genel.baglanti.dtVeriDoldur(KioskTezgahSatis.posresimdt, "SELECT ID, baglantiTipi, baglantiID, siraNo, Resim, aciklama, kategori, tipi, subeKodu, fiyat, miktar, birim, renk, " +
                "ISNULL((SELECT MAX(frPLU.dara) FROM frPLU WHERE frPLU.urunID = frResim.baglantiID AND frPLU.subeKodu = frResim.subeKodu), 0) AS dara FROM frResim WHERE subeKodu = @subeKodu AND baglantiTipi IN (1, 6, 7)", Sube());
        }
    }
}
