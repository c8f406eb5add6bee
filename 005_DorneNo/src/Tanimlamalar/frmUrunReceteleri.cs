using System;
using System.Data;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Tanimlamalar
{
    /// <summary>
    /// "Ürün Reçeteleri": the recipe of the product picked at the top (frUrunRecete, which the cost
    /// report xrMaliyet, the production orders, FrUretim's consumption and the profitability reports
    /// read): per line a material, the amount of it used (tuketimMiktari, in tuketimBirim) for an
    /// amount of the product (uretimIcınMiktar, in uretimBirim). The material list holds the
    /// materials, or every card when the parameter RecetedeTumUrunler is set.
    /// </summary>
    public class frmUrunReceteleri : Kiosk.KioskListeFormu
    {
        private readonly LookUpEdit urun = new LookUpEdit();

        public frmUrunReceteleri() : base("Ürün Reçeteleri", true)
        {
            EtiketEkle("Ürün:");
            urun.Width = 220;
            DataTable urunler = new DataTable();
            Genel.baglanti.dtVeriDoldur(urunler, "SELECT urunID, urunAdi FROM frUrun WHERE urunMalzeme = 'U' ORDER BY urunAdi");
            urun.Properties.DataSource = urunler;
            urun.Properties.ValueMember = "urunID";
            urun.Properties.DisplayMember = "urunAdi";
            urun.EditValueChanged += delegate { Listele(); };
            ust.Controls.Add(urun);
            TanimDugmeleri(delegate
            {
                if (UrunID <= 0) MesajKutusu.Goster("Önce reçetesi yazılacak ürünü seçin.");
                else TabloKaydet(Genel.baglanti, BaglantiTipi.Aktif, "frUrunRecete", "ID", new[] { "malzemeID", "tuketimMiktari", "tuketimBirim", "uretimIcınMiktar", "uretimBirim" }, Sabit("urunID", UrunID));
            });
        }

        /// <summary>A new material row, one unit produced.</summary>
        protected override void Yeni()
        {
            base.Yeni();
            tablo.Rows[tablo.Rows.Count - 1]["uretimIcınMiktar"] = 1m;
        }

        private long UrunID { get { return urun.EditValue == null || urun.EditValue == DBNull.Value ? 0 : Convert.ToInt64(urun.EditValue); } }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Aktif, "SELECT ID, malzemeID, tuketimMiktari, tuketimBirim, uretimIcınMiktar, uretimBirim FROM frUrunRecete WHERE urunID = @urunID ORDER BY ID",
                Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, UrunID));
            DataTable malzemeler = new DataTable();
            Genel.baglanti.dtVeriDoldur(malzemeler, "SELECT urunID, urunAdi FROM frUrun" + (GlobalDegiskenler.RecetedeTumUrunler ? "" : " WHERE urunMalzeme = 'M'") + " ORDER BY urunAdi");
            DataTable birimler = new DataTable();
            Genel.baglanti.dtVeriDoldur(birimler, "SELECT sabitID, deger1 FROM frSabitler WHERE SabitTipi = 'birim' ORDER BY deger1");
            SecimKolonu("malzemeID", malzemeler, "urunID", "urunAdi");
            SecimKolonu("tuketimBirim", birimler, "sabitID", "deger1");
            SecimKolonu("uretimBirim", birimler, "sabitID", "deger1");
            foreach (string miktar in new[] { "tuketimMiktari", "uretimIcınMiktar" })
                if (liste.Columns[miktar].ColumnEdit == null) liste.Columns[miktar].ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            liste.Columns["ID"].Visible = false;
            liste.Columns["malzemeID"].Caption = "Malzeme";
            liste.Columns["tuketimMiktari"].Caption = "Kullanılan Miktar";
            liste.Columns["tuketimBirim"].Caption = "Birimi";
            liste.Columns["uretimIcınMiktar"].Caption = "Üretilen Miktar";
            liste.Columns["uretimBirim"].Caption = "Üretim Birimi";
        }
    }
}
