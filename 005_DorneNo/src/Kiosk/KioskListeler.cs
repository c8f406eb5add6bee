using System;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>Today's cancelled receipt lines of the branch, with the reason in the note.</summary>
    public class IptallerForm : KioskDialog
    {
        public IptallerForm() : base(Genel.Dil == "TR" ? "İptaller" : "Cancellations")
        {
            DataTable dt = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT fisID, islemTarihi, urunAdi, miktar, tutar, [not], kasiyerID FROM frGunlukTezgahSatis WHERE iptal = 1 AND subeKodu = @subeKodu AND islemTarihi >= @tarih ORDER BY islemTarihi",
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglantiPOS.SetParameter("@tarih", SqlDbType.DateTime, DateTime.Today));
            ListeEkle(dt, 300);
        }
    }

    /// <summary>
    /// Packages (deposits) given to customers and not yet brought back (packaging lines with
    /// geldi = 0); "GELDİ" marks the chosen one returned.
    /// </summary>
    public class DepozitoForm : KioskDialog
    {
        private readonly DataTable dt = new DataTable();
        private readonly GridView liste;

        public DepozitoForm() : base(Genel.Dil == "TR" ? "Depozito" : "Deposits")
        {
            liste = ListeEkle(dt, 280);
            DugmeEkle(Genel.Dil == "TR" ? "GELDİ" : "RETURNED", delegate
            {
                DataRow r = liste.GetDataRow(liste.FocusedRowHandle);
                if (r == null) return;
                Genel.baglantiPOS.Kaydet("UPDATE frGunlukTezgahSatis SET geldi = 1 WHERE ID = @ID", Genel.baglantiPOS.SetParameter("@ID", SqlDbType.BigInt, r["ID"]));
                Doldur();
            });
            Doldur();
        }

        private void Doldur()
        {
            dt.Clear();
            Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT frGunlukTezgahSatis.ID, frBayiFirinFabrika.unvan, frGunlukTezgahSatis.urunAdi, frGunlukTezgahSatis.miktar, frGunlukTezgahSatis.islemTarihi FROM frGunlukTezgahSatis INNER JOIN frBayiFirinFabrika ON frBayiFirinFabrika.ID = frGunlukTezgahSatis.musteriID WHERE frGunlukTezgahSatis.geldi = 0 AND frGunlukTezgahSatis.subeKodu = @subeKodu ORDER BY frGunlukTezgahSatis.islemTarihi",
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
        }
    }

    /// <summary>Today's delivery (Servis) receipts of the branch with their totals.</summary>
    public class PaketServisRaporu : KioskDialog
    {
        public PaketServisRaporu() : base(Genel.Dil == "TR" ? "Paket Servis Raporu" : "Delivery Report")
        {
            DataTable dt = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT fisID, MIN(islemTarihi) AS islemTarihi, (SELECT unvan FROM frBayiFirinFabrika WHERE ID = MAX(frGunlukTezgahSatis.musteriID)) AS unvan, SUM(tutar) AS tutar, MIN(CASE WHEN kapali = 1 THEN 1 ELSE 0 END) AS kapali " +
                "FROM frGunlukTezgahSatis WHERE tipi = 'Servis' AND iptal = 0 AND subeKodu = @subeKodu AND islemTarihi >= @tarih GROUP BY fisID ORDER BY fisID",
                Genel.baglantiPOS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglantiPOS.SetParameter("@tarih", SqlDbType.DateTime, DateTime.Today));
            ListeEkle(dt, 300);
        }
    }

    /// <summary>
    /// The "Zalderio" product window: a product chosen from the list is added to the sales screen's
    /// receipt for the cashier, waiter, table and customer handed in.
    /// </summary>
    public class fkmProduct : KioskUrunSec
    {
        public long kasiyerID, garsonID, masaID, musteriID;
        public string tipi;

        public fkmProduct() : base("U", "", "") { }

        protected override bool Tamam()
        {
            if (!base.Tamam()) return false;
            KioskTezgahSatis satis = KioskTezgahSatis._self;
            if (satis == null) return false;
            satis.urunGetir(0, ID, Aciklama, Birim, Miktar, Fiyat, 0, false, 0);
            satis.yenile();
            return true;
        }
    }
}
