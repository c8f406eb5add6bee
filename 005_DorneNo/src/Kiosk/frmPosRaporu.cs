using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Parameters of the till report (POSRaporu): dates, till ("TÜM KASALAR" for all), whether
    /// products are listed, the products sold for it (Urun, filled on TAMAM when listed), the cashier
    /// (lookUpEdit1, the company's users; none = all) and whether guest counts are shown
    /// (checkEdit3).
    /// </summary>
    public class frmPosRaporu : KioskDialog
    {
        public CheckEdit checkEdit1 = new CheckEdit();
        public ComboBoxEdit comboBoxEdit1 = new ComboBoxEdit();
        public DateEdit dateEdit1 = new DateEdit();
        public DateEdit dateEdit2 = new DateEdit();
        public DataTable Urun = new DataTable();
        public LookUpEdit lookUpEdit1 = new LookUpEdit();
        public CheckEdit checkEdit3 = new CheckEdit();

        public frmPosRaporu(bool urunler, bool kasiyer) : base(Genel.Dil == "TR" ? "POS Raporu" : "POS Report")
        {
            EtiketEkle(Genel.Dil == "TR" ? "Başlangıç:" : "From:");
            dateEdit1.DateTime = DateTime.Today;
            dateEdit1.Width = 150;
            govde.Controls.Add(dateEdit1);
            EtiketEkle(Genel.Dil == "TR" ? "Bitiş:" : "To:");
            dateEdit2.DateTime = DateTime.Today;
            dateEdit2.Width = 150;
            govde.Controls.Add(dateEdit2);
            EtiketEkle(Genel.Dil == "TR" ? "Kasa:" : "Till:");
            comboBoxEdit1.Width = 300;
            comboBoxEdit1.Properties.Items.Add("TÜM KASALAR");
            if (!string.IsNullOrEmpty(GlobalDegiskenler.POSKasa)) comboBoxEdit1.Properties.Items.Add(GlobalDegiskenler.POSKasa);
            govde.Controls.Add(comboBoxEdit1);
            checkEdit1.Text = Genel.Dil == "TR" ? "Ürünleri listele" : "List products";
            checkEdit1.Checked = urunler;
            checkEdit1.Width = 300;
            govde.Controls.Add(checkEdit1);
            if (kasiyer)
            {
                EtiketEkle(Genel.Dil == "TR" ? "Kasiyer:" : "Cashier:");
                DataTable kullanicilar = new DataTable();
                Genel.baglanti.dtVeriDoldur(BaglantiTipi.Master, kullanicilar, "SELECT ID, kullaniciKodu FROM frUser WHERE firmaKodu = @firmaKodu ORDER BY kullaniciKodu",
                    Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu ?? ""));
                lookUpEdit1.Properties.DataSource = kullanicilar;
                lookUpEdit1.Properties.ValueMember = "ID";
                lookUpEdit1.Properties.DisplayMember = "kullaniciKodu";
                lookUpEdit1.Width = 300;
                govde.Controls.Add(lookUpEdit1);
            }
            checkEdit3.Text = Genel.Dil == "TR" ? "Kişi sayısı" : "Guest count";
            checkEdit3.Width = 300;
            govde.Controls.Add(checkEdit3);
        }

        protected override bool Tamam()
        {
            if (dateEdit1.DateTime > dateEdit2.DateTime) return false;
            if (checkEdit1.Checked)
            {
                // The products sold in the dates, till and cashier chosen (as the callers pass them
                // on), per counter, table and delivery and in total: the columns of the report's
                // Urun table, which takes these rows by position.
                long kasiyer = 0;
                try { kasiyer = Convert.ToInt64(lookUpEdit1.EditValue); }
                catch (Exception) { }
                string kasa = comboBoxEdit1.Text == "TÜM KASALAR" ? "" : comboBoxEdit1.Text;
                string satislar = " WHERE dbo.KISATARIH(islemTarihi) BETWEEN @ilkTarih AND @sonTarih AND subeKodu = @subeKodu AND iptal = 0" + (kasa == "" ? "" : " AND kasa = @kasa") + (kasiyer == 0 ? "" : " AND kasiyerID = @kasiyerID");
                string tip = "";
                foreach (string t in new[] { "Tezgah", "Masa", "Servis" })
                    tip += ", SUM(CASE WHEN tipi = '" + t + "' THEN miktar ELSE 0 END) AS " + t.ToLowerInvariant() + "Miktar, SUM(CASE WHEN tipi = '" + t + "' THEN tutar ELSE 0 END) AS " + t.ToLowerInvariant() + "Tutar";
                Genel.baglantiPOS.dtVeriDoldur(Urun, "SELECT urunID, urunAdi" + tip + ", SUM(miktar) AS miktar, SUM(tutar) AS tutar FROM (SELECT urunID, urunAdi, tipi, miktar, tutar FROM frTezgahSatis" + satislar +
                    " UNION ALL SELECT urunID, urunAdi, tipi, miktar, tutar FROM frGunlukTezgahSatis" + satislar + ") AS s GROUP BY urunID, urunAdi ORDER BY urunAdi",
                    Genel.baglantiPOS.SetParameter("@ilkTarih", SqlDbType.DateTime, dateEdit1.DateTime.Date), Genel.baglantiPOS.SetParameter("@sonTarih", SqlDbType.DateTime, dateEdit2.DateTime.Date),
                    Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.NVarChar, Genel.SubeKodu ?? ""), Genel.baglantiPOS.SetParameter("@kasa", SqlDbType.NVarChar, kasa),
                    Genel.baglantiPOS.SetParameter("@kasiyerID", SqlDbType.BigInt, kasiyer));
            }
            return true;
        }
    }

    /// <summary>
    /// Date range of a daily report, the branch (comboBoxEdit1, "TÜM ŞUBELER" for all) and
    /// whether the closed days' sales (frTezgahSatis) are read instead of the open day's
    /// (checkEdit1).
    /// </summary>
    public class frmGunlukRaporu : KioskDialog
    {
        public DateEdit dateEdit1 = new DateEdit();
        public DateEdit dateEdit2 = new DateEdit();
        public ComboBoxEdit comboBoxEdit1 = new ComboBoxEdit();
        public CheckEdit checkEdit1 = new CheckEdit();

        public frmGunlukRaporu() : base(Genel.Dil == "TR" ? "Rapor Tarihleri" : "Report Dates")
        {
            EtiketEkle(Genel.Dil == "TR" ? "Başlangıç:" : "From:");
            dateEdit1.DateTime = DateTime.Today;
            dateEdit1.Width = 150;
            govde.Controls.Add(dateEdit1);
            EtiketEkle(Genel.Dil == "TR" ? "Bitiş:" : "To:");
            dateEdit2.DateTime = DateTime.Today;
            dateEdit2.Width = 150;
            govde.Controls.Add(dateEdit2);
            EtiketEkle(Genel.Dil == "TR" ? "Şube:" : "Branch:");
            comboBoxEdit1.Width = 300;
            comboBoxEdit1.Properties.Items.Add("TÜM ŞUBELER");
            DataTable subeler = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Master, subeler, "SELECT subeKodu FROM frSubeler WHERE firmaKodu = @firmaKodu ORDER BY subeKodu",
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu ?? ""));
            foreach (DataRow r in subeler.Rows) comboBoxEdit1.Properties.Items.Add(r["subeKodu"].ToString());
            comboBoxEdit1.Text = string.IsNullOrEmpty(Genel.SubeKodu) ? "TÜM ŞUBELER" : Genel.SubeKodu;
            govde.Controls.Add(comboBoxEdit1);
            checkEdit1.Text = Genel.Dil == "TR" ? "Gün sonu yapılmış satışlar" : "Closed days' sales";
            checkEdit1.Width = 300;
            govde.Controls.Add(checkEdit1);
        }

        protected override bool Tamam()
        {
            // the report reads its end as a moment: the end day up to its last moment
            dateEdit2.DateTime = dateEdit2.DateTime.Date.AddDays(1).AddMilliseconds(-1);
            return dateEdit1.DateTime <= dateEdit2.DateTime;
        }
    }
}
