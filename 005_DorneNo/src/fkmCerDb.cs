using System;
using System.Data;
using System.Data.SqlClient;
using SolviRo;

namespace DorneNo
{
    // The certificate book (GlobalDegiskenler.Certifica): each certified quantity that comes in with a
    // purchase invoice (Save, frmGelenFaturaGirisi) or goes out with a free sales invoice (Kaydet,
    // frmSerbestFaturaGirisi) is a row of frSertifika.
    public class fkmCerDb : IDisposable
    {
        /// <summary>Writes an incoming line as it is given.</summary>
        public int Save(fkmSerInf s)
        {
            if (s.tarih == DateTime.MinValue) s.tarih = DateTime.Now;
            if (s.subeKodu == null) s.subeKodu = Genel.SubeKodu;
            s.cerID = Convert.ToInt32(Genel.baglanti.TekDeger(
                "INSERT INTO frSertifika(urunID, tarih, miktar, sertifika, aciklama, durum, subeKodu, urunAd) VALUES(@urunID, @tarih, @miktar, @sertifika, @aciklama, @durum, @subeKodu, @urunAd) SELECT SCOPE_IDENTITY()",
                new SqlParameter[] {
                    new SqlParameter("@urunID", s.urunID), new SqlParameter("@tarih", s.tarih), new SqlParameter("@miktar", s.miktar),
                    new SqlParameter("@sertifika", (object)s.sertifika ?? ""), new SqlParameter("@aciklama", (object)s.aciklama ?? ""),
                    new SqlParameter("@durum", s.durum), new SqlParameter("@subeKodu", (object)s.subeKodu ?? ""), new SqlParameter("@urunAd", (object)s.urunAd ?? "") }, false));
            return s.cerID;
        }

        /// <summary>Writes an outgoing line known by the product's name: the product's ID is looked up,
        /// and the line is a "Çıkış" (durum false). Returns the row's ID.</summary>
        public int Kaydet(fkmSerInf s)
        {
            if (s.urunID == 0 && !string.IsNullOrEmpty(s.urunAd))
                s.urunID = Convert.ToInt32(Fonksiyonlar.DBValue(Genel.baglanti.TekDeger("SELECT TOP 1 urunID FROM frUrun WHERE urunAdi = @urunAdi",
                    new SqlParameter[] { new SqlParameter("@urunAdi", s.urunAd) }, false), 0));
            if (string.IsNullOrEmpty(s.aciklama)) s.aciklama = "Çıkış";
            return Save(s);
        }

        public void Dispose()
        {
        }
    }
}
