using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SolviRo;

namespace DorneNo.UretimIslemleri
{
    /// <summary>
    /// "Grup Üretimler": a day's production typed for one product group (a product category,
    /// frSabitler 'UrunKategori', frUrun.kategoriKodu) at once. The day's production sheet of the
    /// branch and depot (frGunlukUretim) is made as Günlük Üretimler makes it (FrUretim), the group's
    /// rows are listed, and a produced quantity saved here is booked as that screen books it: the
    /// row with its counter stock (URETIM_TEZGAH_GUNCELLE) and the production order of the product's
    /// manufacturing place with its material consumption (frmUretimEmri.uret).
    /// </summary>
    public class frmGrupUretim : Kiosk.KioskListeFormu
    {
        private readonly DateEdit dtaTarih;
        private readonly ComboBoxEdit cmbGrup;

        public frmGrupUretim() : base("Grup Üretimler", true)
        {
            dtaTarih = TarihEkle("Üretim Tarihi:", GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today);
            DataTable gruplar = new DataTable();
            Genel.baglanti.dtVeriDoldur(gruplar, "SELECT DISTINCT deger1 FROM frSabitler WHERE SabitTipi = 'UrunKategori' ORDER BY deger1");
            string[] adlar = new string[gruplar.Rows.Count];
            for (int i = 0; i < adlar.Length; i++) adlar[i] = gruplar.Rows[i]["deger1"].ToString();
            cmbGrup = SecimEkle("Grup:", adlar);
            TanimDugmeleri(Kaydet, false);
        }

        protected override void Listele()
        {
            frmAnaMenu.tarihYenile(dtaTarih.DateTime.Date);
            if (frmAnaMenu.anamenu != null) frmAnaMenu.anamenu.statusBarOlustur();
            new FrUretim().tezgahGuncelle2(false);
            Doldur(Genel.baglanti, BaglantiTipi.Aktif,
                "SELECT g.uretimUrunAdi, g.uretimMiktari, g.uretimTezgah, g.uretimID, g.uretimUrunId, u.imalatYeri FROM frGunlukUretim g INNER JOIN frUrun u ON u.urunID = g.uretimUrunId " +
                "WHERE g.uretimTarihi LIKE @gun AND g.subeKodu = @subeKodu AND g.uretimDepo = @depo AND u.kategoriKodu = @grup ORDER BY g.siraNo, g.uretimUrunAdi",
                Genel.baglanti.SetParameter("@gun", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglanti.SetParameter("@depo", SqlDbType.VarChar, Genel.DepoKodu ?? ""),
                Genel.baglanti.SetParameter("@grup", SqlDbType.VarChar, cmbGrup.Text));
            foreach (GridColumn c in liste.Columns)
                c.OptionsColumn.AllowEdit = c.FieldName == "uretimMiktari";
            foreach (string k in new[] { "uretimID", "uretimUrunId", "imalatYeri" })
                if (liste.Columns[k] != null) liste.Columns[k].Visible = false;
        }

        private void Kaydet()
        {
            foreach (DataRow r in tablo.Rows)
            {
                if (r.RowState != DataRowState.Modified) continue;
                decimal miktar = Convert.ToDecimal(Fonksiyonlar.DBValue(r["uretimMiktari"], 0m));
                Genel.baglanti.Kaydet("UPDATE frGunlukUretim SET uretimMiktari = @uretimMiktari, changeDate = @changeDate, changeUser = @changeUser WHERE uretimID = @uretimID EXEC URETIM_TEZGAH_GUNCELLE @uretimID",
                    Genel.baglanti.SetParameter("@uretimMiktari", SqlDbType.Decimal, miktar),
                    Genel.baglanti.SetParameter("@changeDate", SqlDbType.VarChar, Fonksiyonlar.gettrh(DateTime.Now)),
                    Genel.baglanti.SetParameter("@changeUser", SqlDbType.VarChar, Genel.User ?? ""),
                    Genel.baglanti.SetParameter("@uretimID", SqlDbType.BigInt, r["uretimID"]));
                long urunID = Convert.ToInt64(r["uretimUrunId"]);
                frmUretimEmri.uret(dtaTarih.DateTime.Date, Fonksiyonlar.DBValue(r["imalatYeri"], "").ToString(), urunID, miktar, 0);
            }
        }
    }
}
