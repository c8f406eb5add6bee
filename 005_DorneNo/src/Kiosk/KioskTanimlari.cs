using System;
using System.Data;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Per-customer discounts the counter sale applies (KioskTezgahSatis urunGetir, the points
    /// sum): frEkBilgi rows of frBayiFirinFabrika, alan 'İNDİRİM', deger = sales category code,
    /// deger2 = percent; a customer's discount group is the row alan 'İNDİRİM GRUBU', deger = the
    /// group (IndirimTanimlari).
    /// </summary>
    public class MusteriIndirimTanimlari : KioskListeFormu
    {
        public MusteriIndirimTanimlari() : base(Yazi("İndirim Tanımlamaları", "Customer Discounts"), true)
        {
            TanimDugmeleri(delegate
            {
                foreach (DataRow r in tablo.Rows)
                    if (r.RowState == DataRowState.Added && r["alan"] == DBNull.Value) r["alan"] = "İNDİRİM";
                TabloKaydet(Genel.baglanti, BaglantiTipi.Aktif, "frEkBilgi", "RECID", new[] { "ID", "alan", "deger", "deger2" }, Sabit("tabloAdi", "frBayiFirinFabrika"));
            });
        }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Aktif, "SELECT RECID, ID, alan, deger, deger2 FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan IN ('İNDİRİM', 'İNDİRİM GRUBU') ORDER BY ID, alan, deger");
            DataTable musteriler = new DataTable();
            Genel.baglanti.dtVeriDoldur(musteriler, "SELECT ID, unvan FROM frBayiFirinFabrika ORDER BY unvan");
            SecimKolonu("ID", musteriler, "ID", "unvan");
        }
    }

    /// <summary>
    /// Discount groups: frSabitler rows SabitTipi 'IndirimGrubu', deger1 = group, deger2 = sales
    /// category code, deger3 = percent (read by the counter sale for a customer of that group).
    /// </summary>
    public class IndirimTanimlari : KioskListeFormu
    {
        public IndirimTanimlari() : base(Yazi("İndirim Grupları %", "Discount Groups %"), true)
        {
            TanimDugmeleri(delegate
            {
                TabloKaydet(Genel.baglanti, BaglantiTipi.Aktif, "frSabitler", "sabitID", new[] { "deger1", "deger2", "deger3" }, Sabit("SabitTipi", "IndirimGrubu"));
            });
        }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Aktif, "SELECT sabitID, deger1, deger2, deger3 FROM frSabitler WHERE SabitTipi = 'IndirimGrubu' ORDER BY deger1, deger2");
        }
    }

    /// <summary>
    /// Campaigns the counter sale applies (KioskTezgahSatis.kampanya): frKampanya rows with their
    /// type ("En ucuzu indirimli", "Düz Yap"), category, counts, rate and dates, for this branch.
    /// </summary>
    public class frmKampanya : KioskListeFormu
    {
        public frmKampanya() : base(Yazi("Kampanyalar", "Campaigns"), true)
        {
            TanimDugmeleri(delegate
            {
                TabloKaydet(Genel.baglanti, BaglantiTipi.Aktif, "frKampanya", "ID",
                    new[] { "aciklama", "kampanyaTipi", "kategori", "urunAdedi", "indirimliAdedi", "iskontoOrani", "baslangicTarihi", "bitisTarihi", "herMusteriye" },
                    Sabit("subeKodu", Genel.SubeKodu ?? ""));
            });
        }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Aktif, "SELECT ID, aciklama, kampanyaTipi, kategori, urunAdedi, indirimliAdedi, iskontoOrani, baslangicTarihi, bitisTarihi, herMusteriye FROM frKampanya WHERE subeKodu = @subeKodu ORDER BY baslangicTarihi",
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
            DataTable tipler = new DataTable();
            tipler.Columns.Add("tipi");
            tipler.Rows.Add("En ucuzu indirimli");
            tipler.Rows.Add("Düz Yap");
            SecimKolonu("kampanyaTipi", tipler, "tipi", "tipi");
        }
    }
}
