using System;
using System.Data;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// "Depozito Takibi": the packages given to counter customers and not brought back yet. A
    /// deposit is a counter sale line (frGunlukTezgahSatis of the open day, frTezgahSatis of the
    /// closed ones) of a packaging product (one with a packaging button of the branch, frResim
    /// baglantiTipi 9, as the sale screen adds them) to a customer (musteriID), with geldi = 0;
    /// "Geldi" marks the chosen one returned (geldi = 1), as the counter's deposit list does.
    /// The packages a customer held before are the "Depozito" openings (frBakiye, Depozito Takibi Açılış).
    /// </summary>
    public class frmDepozitoTakibi : Kiosk.KioskListeFormu
    {
        // the deposit lines of both sale tables (kaynak G: open day, T: closed days)
        internal const string Depozitolar =
            "SELECT 'G' AS kaynak, s.ID, s.islemTarihi, s.musteriID, s.urunID, s.urunAdi, s.miktar, ISNULL(s.geldi, 0) AS geldi FROM frGunlukTezgahSatis s " +
            "WHERE s.subeKodu = @subeKodu AND ISNULL(s.musteriID, 0) > 0 AND ISNULL(s.iptal, 0) = 0 AND s.urunID IN (SELECT baglantiID FROM frResim WHERE baglantiTipi = 9 AND subeKodu = @subeKodu) " +
            "UNION ALL SELECT 'T', s.ID, s.islemTarihi, s.musteriID, s.urunID, s.urunAdi, s.miktar, ISNULL(s.geldi, 0) FROM frTezgahSatis s " +
            "WHERE s.subeKodu = @subeKodu AND ISNULL(s.musteriID, 0) > 0 AND ISNULL(s.iptal, 0) = 0 AND s.urunID IN (SELECT baglantiID FROM frResim WHERE baglantiTipi = 9 AND subeKodu = @subeKodu)";

        private readonly LookUpEdit lkMusteri = new LookUpEdit();
        private readonly DataTable musteriler = new DataTable();

        public frmDepozitoTakibi() : base("Depozito Takibi", false)
        {
            EtiketEkle("Müşteri:");
            Genel.baglanti.dtVeriDoldur(musteriler, "SELECT ID, unvan FROM frBayiFirinFabrika WHERE ISNULL(aktifPasif, 1) = 1 ORDER BY unvan");
            lkMusteri.Properties.DataSource = musteriler;
            lkMusteri.Properties.ValueMember = "ID";
            lkMusteri.Properties.DisplayMember = "unvan";
            lkMusteri.Properties.NullText = "Tümü";
            lkMusteri.Width = 200;
            ust.Controls.Add(lkMusteri);
            DugmeEkle("Listele", delegate { Listele(); });
            DugmeEkle("Geldi", delegate { Geldi(); });
        }

        protected override void Listele()
        {
            long musteri = lkMusteri.EditValue == null || lkMusteri.EditValue == DBNull.Value ? 0 : Convert.ToInt64(lkMusteri.EditValue);
            Doldur(Genel.baglanti, BaglantiTipi.Aktif,
                "SELECT d.islemTarihi AS tarih, b.unvan AS musteri, d.urunAdi AS ambalaj, d.miktar, d.kaynak, d.ID FROM (" + Depozitolar + ") AS d " +
                "INNER JOIN frBayiFirinFabrika b ON b.ID = d.musteriID WHERE d.geldi = 0 AND (@musteri = 0 OR d.musteriID = @musteri) ORDER BY d.islemTarihi",
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglanti.SetParameter("@musteri", SqlDbType.BigInt, musteri));
            foreach (string k in new[] { "kaynak", "ID" })
                if (liste.Columns[k] != null) liste.Columns[k].Visible = false;
        }

        private void Geldi()
        {
            DataRow r = liste.GetDataRow(liste.FocusedRowHandle);
            if (r == null) { MesajKutusu.Goster("Geri gelen depozitoyu seçin!"); return; }
            Genel.baglanti.Kaydet("UPDATE " + (r["kaynak"].ToString() == "G" ? "frGunlukTezgahSatis" : "frTezgahSatis") + " SET geldi = 1 WHERE ID = @ID",
                Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, r["ID"]));
            Listele();
        }
    }
}
