using System;
using System.Data;
using SolviRo;

namespace DorneNo.ResmiIslemler
{
    /// <summary>
    /// "Bayi Hesap Eşleştirme" / "Ürün Hesap Eşleştirme": which card of the official books
    /// (ResmiVeriTabani) each card of this company stands for: frBayiEslestirme (gayriResmiBayiNo,
    /// resmiBayiNo) for the branch's dealers, frUrunEslestir (gayriResmiUrunId, ResmiUrunId) for the
    /// products, the rows frmGRdenBayiAktar/frmGRdenUrunAktar write and read and FrSatis carries the
    /// sales over by. The official card is picked in the grid; an emptied one drops the match.
    /// </summary>
    public class frmHesapEslestirme : Kiosk.KioskListeFormu
    {
        private readonly bool urun;

        public frmHesapEslestirme(bool urun) : base(urun ? "Ürün Hesap Eşleştirme" : "Bayi Hesap Eşleştirme", true)
        {
            this.urun = urun;
            TanimDugmeleri(Kaydet, false);
        }

        private string Tablo { get { return urun ? "frUrunEslestir" : "frBayiEslestirme"; } }
        private string Kayit { get { return urun ? "gayriResmiUrunId" : "gayriResmiBayiNo"; } }
        private string Resmi { get { return urun ? "ResmiUrunId" : "resmiBayiNo"; } }

        protected override void Listele()
        {
            if (urun)
                Doldur(Genel.baglanti, BaglantiTipi.Aktif, "SELECT u.urunID AS kayitID, u.urunAdi AS ad, e.ID AS eslesmeID, e.ResmiUrunId AS resmiID " +
                    "FROM frUrun u LEFT JOIN frUrunEslestir e ON e.gayriResmiUrunId = u.urunID WHERE u.urunMalzeme = 'U' ORDER BY u.urunAdi");
            else
                Doldur(Genel.baglanti, BaglantiTipi.Aktif, "SELECT b.ID AS kayitID, b.firinBayi AS ad, e.ID AS eslesmeID, e.resmiBayiNo AS resmiID " +
                    "FROM frBayiFirinFabrika b LEFT JOIN frBayiEslestirme e ON e.gayriResmiBayiNo = b.ID WHERE b.subeKodu = @subeKodu ORDER BY b.firinBayi",
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""));
            DataTable resmi = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Resmi, resmi, urun ? "SELECT urunID AS ID, urunAdi AS ad FROM frUrun WHERE urunMalzeme = 'U' ORDER BY urunAdi"
                : "SELECT ID, firinBayi AS ad FROM frBayiFirinFabrika ORDER BY firinBayi");
            SecimKolonu("resmiID", resmi, "ID", "ad");
            liste.Columns["kayitID"].Visible = false;
            liste.Columns["eslesmeID"].Visible = false;
            liste.Columns["ad"].Caption = urun ? "Ürün" : "Bayi";
            liste.Columns["ad"].OptionsColumn.AllowEdit = false;
            liste.Columns["resmiID"].Caption = urun ? "Resmi Ürün" : "Resmi Bayi";
        }

        private void Kaydet()
        {
            foreach (DataRow r in tablo.Rows)
            {
                if (r.RowState != DataRowState.Modified) continue;
                bool eslesme = r["eslesmeID"] != DBNull.Value, secili = r["resmiID"] != DBNull.Value;
                if (!eslesme && secili)
                    Genel.baglanti.Kaydet("INSERT INTO " + Tablo + "(" + Kayit + ", " + Resmi + ") VALUES(@kayit, @resmi)",
                        Genel.baglanti.SetParameter("@kayit", SqlDbType.BigInt, r["kayitID"]), Genel.baglanti.SetParameter("@resmi", SqlDbType.BigInt, r["resmiID"]));
                else if (eslesme && secili)
                    Genel.baglanti.Kaydet("UPDATE " + Tablo + " SET " + Resmi + " = @resmi WHERE ID = @ID",
                        Genel.baglanti.SetParameter("@resmi", SqlDbType.BigInt, r["resmiID"]), Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, r["eslesmeID"]));
                else if (eslesme)
                    Genel.baglanti.Kaydet("DELETE FROM " + Tablo + " WHERE ID = @ID", Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, r["eslesmeID"]));
            }
            tablo.AcceptChanges();
        }
    }
}
