using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DorneNo.UretimIslemleri;
using SolviRo;

namespace DorneNo
{
    // Labels for produced goods (frmUretimYeni and frmUretimEmri open it): a product, its production
    // date and the number of labels; each label (UretimBarkod) carries the product's barcode, name,
    // retail price, production date and the expiry date its shelf life (rafOmru, days) gives.
    public class frmUretimBarkod : XtraForm
    {
        private LookUpEdit lkUrun;
        private DateEdit dtUretim;
        private SpinEdit spAdet;
        private DataTable urunler = new DataTable();

        public frmUretimBarkod()
        {
            this.Text = "Üretim Barkodu";
            this.ClientSize = new System.Drawing.Size(640, 60);
            this.StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            Genel.baglanti.dtVeriDoldur(urunler, "SELECT urunID, urunAdi, barkodNo, perakendeFiyati, rafOmru FROM frUrun WHERE urunMalzeme = 'U' AND aktifPasif = 1 ORDER BY urunAdi", null, false);
            lkUrun = MenuFormu.Alan(ust, "Ürün :", new LookUpEdit(), 200);
            lkUrun.Properties.DataSource = urunler;
            lkUrun.Properties.DisplayMember = "urunAdi";
            lkUrun.Properties.ValueMember = "urunID";
            dtUretim = MenuFormu.Tarih(ust, "Üretim :", GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value : DateTime.Today);
            spAdet = MenuFormu.Alan(ust, "Adet :", new SpinEdit { EditValue = 1m }, 60);
            MenuFormu.Dugme(ust, "Yazdır", delegate { XtraReport r = Rapor(); if (r != null) r.ShowPreview(); });
        }

        // The labels for the chosen product, as many as asked; null when no product is chosen.
        internal XtraReport Rapor()
        {
            if (lkUrun.EditValue == null) return null;
            DataRow u = urunler.Select("urunID = " + Convert.ToInt64(lkUrun.EditValue))[0];
            List<UretimBarkod> etiketler = new List<UretimBarkod>();
            for (int i = 0; i < Convert.ToInt32(spAdet.EditValue); i++)
                etiketler.Add(new UretimBarkod
                {
                    Barkod = u["barkodNo"].ToString(),
                    UrunAdi = u["urunAdi"].ToString(),
                    Fiyat = Convert.ToDecimal(Fonksiyonlar.DBValue(u["perakendeFiyati"], 0)),
                    UretimTarihi = MenuFormu.Gun(dtUretim),
                    SonKullanmaTarihi = MenuFormu.Gun(dtUretim).AddDays(Convert.ToInt32(Fonksiyonlar.DBValue(u["rafOmru"], 0)))
                });
            XtraReport r = new XtraReport();
            MenuFormu.Tablo(r, "Üretim Etiketleri", etiketler, "Barkod:Barkod", "UrunAdi:Ürün", "Fiyat:Fiyat", "UretimTarihi:Üretim", "SonKullanmaTarihi:S.K.T.");
            return r;
        }
    }
}
