using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Touch delivery to a dealer for today: the dealer and a product are chosen, the quantity
    /// typed on the keypad, and EKLE books it on the dealer's delivery line of that product
    /// (frSevkiyat; the dealer's active purchase price from frBayiAlis, else the retail price as
    /// VAT-inclusive; wastage taken off the quantity; VAT on the net price) and adds the amount to
    /// the dealer's debt for the month. A line that has a waybill or invoice is not changed.
    /// </summary>
    public class KioskSevkiyat : KioskListeFormu
    {
        private readonly LookUpEdit bayi = new LookUpEdit();
        private readonly LookUpEdit urun = new LookUpEdit();
        private readonly TextEdit miktar = new TextEdit();

        public KioskSevkiyat() : base(Yazi("Sevkiyat", "Delivery"), false)
        {
            EtiketEkle(Yazi("Bayi:", "Dealer:"));
            bayi.Width = 200;
            ust.Controls.Add(bayi);
            EtiketEkle(Yazi("Ürün:", "Product:"));
            urun.Width = 200;
            ust.Controls.Add(urun);
            EtiketEkle(Yazi("Miktar:", "Quantity:"));
            miktar.Width = 80;
            miktar.Click += delegate { miktar.Text = Numerik_Klavye.Goster(Text, "", false, 0.9, null, Genel.DecimalChar.ToString()); };
            ust.Controls.Add(miktar);
            DugmeEkle(Yazi("EKLE", "ADD"), delegate { Ekle(); });
            bayi.EditValueChanged += delegate { Listele(); };

            DataTable bayiler = new DataTable();
            Genel.baglanti.dtVeriDoldur(bayiler, "SELECT ID, unvan FROM frBayiFirinFabrika ORDER BY unvan");
            bayi.Properties.DataSource = bayiler;
            bayi.Properties.ValueMember = "ID";
            bayi.Properties.DisplayMember = "unvan";
            DataTable urunler = new DataTable();
            Genel.baglanti.dtVeriDoldur(urunler, "SELECT urunID, urunAdi FROM frUrun WHERE urunMalzeme = 'U' ORDER BY urunAdi");
            urun.Properties.DataSource = urunler;
            urun.Properties.ValueMember = "urunID";
            urun.Properties.DisplayMember = "urunAdi";
        }

        private long BayiID
        {
            get { return bayi.EditValue == null || bayi.EditValue == DBNull.Value ? 0 : Convert.ToInt64(bayi.EditValue); }
        }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Aktif,
                "SELECT urunAdi, satisMiktari, ondalikFiyati, kdvOrani, kdvTutari, toplamTutar, irsaliyeSiraNo, faturaSiraNo FROM frSevkiyat " +
                "WHERE frBayiNo = @bayi AND dbo.KISATARIH(teslimTarihi) = @tarih ORDER BY urunAdi",
                Genel.baglanti.SetParameter("@bayi", SqlDbType.BigInt, BayiID),
                Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, DateTime.Today));
        }

        private void Ekle()
        {
            decimal adet;
            if (BayiID <= 0 || urun.EditValue == null || urun.EditValue == DBNull.Value
                || !decimal.TryParse(miktar.Text.Replace('.', Genel.DecimalChar).Replace(',', Genel.DecimalChar), out adet) || adet == 0)
                return;
            long urunID = Convert.ToInt64(urun.EditValue);

            DataTable dtUrun = new DataTable();
            Genel.baglanti.dtVeriDoldur(dtUrun, "SELECT frUrun.urunAdi, ISNULL(frUrun.perakendeFiyati, 0) AS fiyat, CONVERT(DECIMAL(28, 8), ISNULL(frSabitler.deger1, 0)) AS kdvOrani, ISNULL(frUrun.fire, 0) AS fire, frUrun.birim " +
                "FROM frUrun LEFT JOIN frSabitler ON frUrun.kdvOranID = frSabitler.sabitID WHERE frUrun.urunID = @urunID",
                Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID));
            if (dtUrun.Rows.Count == 0) return;
            DataRow u = dtUrun.Rows[0];
            decimal fiyat = Convert.ToDecimal(u["fiyat"]);
            decimal kdvOrani = Convert.ToDecimal(u["kdvOrani"]);
            decimal fire = Convert.ToDecimal(u["fire"]);
            bool kdvDahil = true;
            DataTable dtAlis = new DataTable();
            Genel.baglanti.dtVeriDoldur(dtAlis, "SELECT alisFiyati, kdvDahil FROM frBayiAlis WHERE aktif = 1 AND bayiID = @bayi AND urunIDFK = @urunID",
                Genel.baglanti.SetParameter("@bayi", SqlDbType.BigInt, BayiID),
                Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID));
            if (dtAlis.Rows.Count > 0)
            {
                fiyat = Convert.ToDecimal(dtAlis.Rows[0]["alisFiyati"]);
                kdvDahil = Convert.ToBoolean(Fonksiyonlar.DBValue(dtAlis.Rows[0]["kdvDahil"], false));
            }
            if (fire > 0) adet = adet - adet / 100 * fire;
            decimal net = kdvDahil ? fiyat / (1 + kdvOrani / 100) : fiyat;
            decimal kdvTutari = Math.Round(net * kdvOrani / 100 * adet, 8, MidpointRounding.ToEven);
            decimal toplamTutar = Math.Round(adet * net + kdvTutari, 8, MidpointRounding.ToEven);

            object satir = Genel.baglanti.TekDeger("SELECT Servis_ID FROM frSevkiyat WHERE frBayiNo = @bayi AND urunNO = @urunID AND dbo.KISATARIH(teslimTarihi) = @tarih AND ondalikFiyati = @fiyat",
                Genel.baglanti.SetParameter("@bayi", SqlDbType.BigInt, BayiID),
                Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID),
                Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, DateTime.Today),
                Genel.baglanti.SetParameter("@fiyat", SqlDbType.Decimal, fiyat));
            if (satir != null && satir != DBNull.Value)
            {
                if (Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frSevkiyat WHERE Servis_ID = @ID AND (ISNULL(irsaliyeSiraNo, '') <> '' OR ISNULL(faturaSiraNo, '') <> '')",
                    Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, satir))) > 0)
                {
                    MesajKutusu.Goster("FATURA VEYA İRSALİYE KESİLMİŞ SATIRLAR VAR, İŞLEM YAPAMAZSINIZ!");
                    return;
                }
                Genel.baglanti.Kaydet("UPDATE frSevkiyat SET satisMiktari = ISNULL(satisMiktari, 0) + @miktar, kdvTutari = ISNULL(kdvTutari, 0) + @kdvTutari, toplamTutar = ISNULL(toplamTutar, 0) + @toplamTutar, changeDate = @zaman, changeUser = @kullanici WHERE Servis_ID = @ID",
                    Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, adet),
                    Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, kdvTutari),
                    Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, toplamTutar),
                    Genel.baglanti.SetParameter("@zaman", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapKayitIcin(DateTime.Now)),
                    Genel.baglanti.SetParameter("@kullanici", SqlDbType.VarChar, Genel.User ?? ""),
                    Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, satir));
            }
            else
            {
                Genel.baglanti.Kaydet("INSERT INTO frSevkiyat(servisTarihi, servisNo, dagitimBirimiId, frBayiNo, frBayiAdi, depo, urunNO, urunAdi, birimID, satisMiktari, perakendeFiyati, ondalikFiyati, kdvDurumu, kdvOrani, kdvTutari, toplamTutar, teslimTarihi, subeKodu, createDate, createUser) " +
                    "VALUES(@zaman, 0, 0, @bayi, @bayiAdi, @depo, @urunID, @urunAdi, @birim, @miktar, @perakende, @fiyat, @kdvDurumu, @kdvOrani, @kdvTutari, @toplamTutar, @tarih, @subeKodu, @zaman, @kullanici)",
                    Genel.baglanti.SetParameter("@zaman", SqlDbType.VarChar, clsTarihIslemleri.tarihFormatiYapKayitIcin(DateTime.Now)),
                    Genel.baglanti.SetParameter("@bayi", SqlDbType.BigInt, BayiID),
                    Genel.baglanti.SetParameter("@bayiAdi", SqlDbType.VarChar, bayi.Text),
                    Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, Genel.DepoKodu ?? ""),
                    Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, urunID),
                    Genel.baglanti.SetParameter("@urunAdi", SqlDbType.VarChar, u["urunAdi"]),
                    Genel.baglanti.SetParameter("@birim", SqlDbType.BigInt, u["birim"]),
                    Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, adet),
                    Genel.baglanti.SetParameter("@perakende", SqlDbType.Decimal, u["fiyat"]),
                    Genel.baglanti.SetParameter("@fiyat", SqlDbType.Decimal, fiyat),
                    Genel.baglanti.SetParameter("@kdvDurumu", SqlDbType.Bit, kdvDahil),
                    Genel.baglanti.SetParameter("@kdvOrani", SqlDbType.Int, Convert.ToInt32(kdvOrani)),
                    Genel.baglanti.SetParameter("@kdvTutari", SqlDbType.Decimal, kdvTutari),
                    Genel.baglanti.SetParameter("@toplamTutar", SqlDbType.Decimal, toplamTutar),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, DateTime.Today),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                    Genel.baglanti.SetParameter("@kullanici", SqlDbType.VarChar, Genel.User ?? ""));
            }
            if (toplamTutar != 0)
                new clsBakiyeIslemleriZT().BorcDonemTutarArttir("Bayi", BayiID, DateTime.Today.Year, DateTime.Today.Month.ToString().PadLeft(2, '0'), toplamTutar);
            miktar.Text = "";
            Listele();
        }
    }

    /// <summary>
    /// Touch transfer from this branch's depot to another depot of the branch: lines of product
    /// and quantity are gathered and, on OK, written as transfer rows (frSubeTransfer, islemTipi
    /// 'Transfer') that the receiving depot accepts.
    /// </summary>
    public class KioskDepoTransferi : KioskDialog
    {
        private readonly ComboBoxEdit hedefDepo = new ComboBoxEdit();
        private readonly LookUpEdit urun = new LookUpEdit();
        private readonly TextEdit miktar;
        private readonly DataTable satirlar = new DataTable();

        public KioskDepoTransferi() : base(Genel.Dil == "EN" ? "Depot Transfer" : "Depo Transferi")
        {
            EtiketEkle(Genel.Dil == "EN" ? "To depot:" : "Hedef depo:");
            DataTable depolar = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Master, depolar, "SELECT depoKodu FROM frDepo WHERE firmaKodu = @firmaKodu AND subeKodu = @subeKodu AND depoKodu <> @depoKodu ORDER BY depoKodu",
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu ?? ""),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu ?? ""));
            foreach (DataRow r in depolar.Rows) hedefDepo.Properties.Items.Add(r["depoKodu"].ToString());
            hedefDepo.Width = 500;
            govde.Controls.Add(hedefDepo);
            EtiketEkle(Genel.Dil == "EN" ? "Product:" : "Ürün:");
            DataTable urunler = new DataTable();
            Genel.baglanti.dtVeriDoldur(urunler, "SELECT urunID, urunAdi, urunMalzeme FROM frUrun ORDER BY urunAdi");
            urun.Properties.DataSource = urunler;
            urun.Properties.ValueMember = "urunID";
            urun.Properties.DisplayMember = "urunAdi";
            urun.Width = 500;
            govde.Controls.Add(urun);
            miktar = AlanEkle(Genel.Dil == "EN" ? "Quantity:" : "Miktar:", "");
            miktar.Click += delegate { miktar.Text = Numerik_Klavye.Goster(Text, "", false, 0.9, null, Genel.DecimalChar.ToString()); };
            satirlar.Columns.Add("urunID", typeof(long));
            satirlar.Columns.Add("urunMalzeme");
            satirlar.Columns.Add("urunAdi");
            satirlar.Columns.Add("miktar", typeof(decimal));
            DugmeEkle(Genel.Dil == "EN" ? "ADD" : "EKLE", delegate
            {
                decimal m = Sayi(miktar.Text);
                DataRowView u = urun.GetSelectedDataRow() as DataRowView;
                if (u == null || m <= 0) return;
                satirlar.Rows.Add(u["urunID"], u["urunMalzeme"], u["urunAdi"], m);
                miktar.Text = "";
            });
            ListeEkle(satirlar, 150);
        }

        protected override bool Tamam()
        {
            if (hedefDepo.Text == "" || satirlar.Rows.Count == 0) return false;
            foreach (DataRow r in satirlar.Rows)
                Genel.baglanti.Kaydet("INSERT INTO frSubeTransfer(kaynakSube, kaynakDepo, kaynakTarih, kaynakKullanici, hedefSube, hedefDepo, urunMalzeme, urunMalzemeID, miktar, islemTipi, servisNo, kabulOnay, yazdirildi) " +
                    "VALUES(@sube, @kaynakDepo, @tarih, @kullanici, @sube, @hedefDepo, @urunMalzeme, @urunID, @miktar, 'Transfer', 0, 0, 0)",
                    Genel.baglanti.SetParameter("@sube", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                    Genel.baglanti.SetParameter("@kaynakDepo", SqlDbType.VarChar, Genel.DepoKodu ?? ""),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, DateTime.Now),
                    Genel.baglanti.SetParameter("@kullanici", SqlDbType.VarChar, Genel.User ?? ""),
                    Genel.baglanti.SetParameter("@hedefDepo", SqlDbType.VarChar, hedefDepo.Text),
                    Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar, r["urunMalzeme"]),
                    Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, r["urunID"]),
                    Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, r["miktar"]));
            return true;
        }
    }
}
