using System;
using System.Data;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Serial-numbered stock (STOK_SERI): each movement of a serial (sale at the counter, wholesale,
    /// loading, transfer) is a stock movement row (frStokHareket, seriNo = the serial's ID) and is
    /// stamped on the serial itself (which operation, which movement, which customer, where it left
    /// from and went to).
    /// </summary>
    public static class SeriNoTakip
    {
        /// <summary>Operation the movement belongs to (frStokHareket.islemTipi, STOK_SERI.islemTipi).</summary>
        public enum İşlemTipi
        {
            TezgahSatış = 1,
            Yükleme = 2,
            ToptanSatış = 3,
            Transfer = 4
        }

        public enum İşlemTürü
        {
            Giriş = 0,
            Çıkış = 1
        }

        /// <summary>
        /// Books a movement of the serial and returns its ID. girisSube/girisDepo are where it goes,
        /// cikisSube/cikisDepo where it leaves from; cariID is the customer it goes to.
        /// </summary>
        public static long HareketEkle(long seriID, İşlemTipi islemTipi, long islemID, İşlemTürü islemTuru, DateTime cikisTarihi,
            string girisSube, string girisDepo, DateTime girisTarihi, string cikisSube, string cikisDepo, long cariID)
        {
            ClassSqlSrvBaglan b = Genel.baglantiServer;
            long hareketID = Convert.ToInt64(b.TekDeger(
                "INSERT INTO frStokHareket(islemTipi, islemID, urunID, miktar, islemTarihi, seriNo) " +
                "SELECT @islemTipi, @islemID, urunID, miktar, @tarih, CONVERT(VARCHAR(30), ID) FROM STOK_SERI WHERE ID = @seriID " +
                "SELECT ISNULL(SCOPE_IDENTITY(), 0)",
                b.SetParameter("@islemTipi", SqlDbType.Int, (int)islemTipi),
                b.SetParameter("@islemID", SqlDbType.BigInt, islemID),
                b.SetParameter("@tarih", SqlDbType.DateTime, cikisTarihi),
                b.SetParameter("@seriID", SqlDbType.BigInt, seriID)));
            b.Kaydet("UPDATE STOK_SERI SET islemTipi = @islemTipi, islemID = @islemID, islemTuru = @islemTuru, hareketID = @hareketID, cariID = @cariID, " +
                "cikisSube = @cikisSube, cikisDepo = @cikisDepo, cikisTarihi = @cikisTarihi, " +
                "girisSube = CASE WHEN @girisSube = '' THEN girisSube ELSE @girisSube END, girisDepo = CASE WHEN @girisDepo = '' THEN girisDepo ELSE @girisDepo END, " +
                "girisTarihi = CASE WHEN @girisSube = '' THEN girisTarihi ELSE @girisTarihi END WHERE ID = @seriID",
                b.SetParameter("@islemTipi", SqlDbType.Int, (int)islemTipi),
                b.SetParameter("@islemID", SqlDbType.BigInt, islemID),
                b.SetParameter("@islemTuru", SqlDbType.VarChar, ((int)islemTuru).ToString()),
                b.SetParameter("@hareketID", SqlDbType.BigInt, hareketID),
                b.SetParameter("@cariID", SqlDbType.BigInt, cariID),
                b.SetParameter("@cikisSube", SqlDbType.VarChar, cikisSube ?? ""),
                b.SetParameter("@cikisDepo", SqlDbType.VarChar, cikisDepo ?? ""),
                b.SetParameter("@cikisTarihi", SqlDbType.DateTime, cikisTarihi),
                b.SetParameter("@girisSube", SqlDbType.VarChar, girisSube ?? ""),
                b.SetParameter("@girisDepo", SqlDbType.VarChar, girisDepo ?? ""),
                b.SetParameter("@girisTarihi", SqlDbType.DateTime, girisTarihi),
                b.SetParameter("@seriID", SqlDbType.BigInt, seriID));
            return hareketID;
        }

        /// <summary>Takes a movement back: the serial is free again (no customer, no movement).</summary>
        public static void HareketSil(long hareketID)
        {
            ClassSqlSrvBaglan b = Genel.baglantiServer;
            b.Kaydet("DELETE FROM frStokHareket WHERE ID = @ID " +
                "UPDATE STOK_SERI SET hareketID = NULL, islemID = NULL, cariID = 0 WHERE hareketID = @ID",
                b.SetParameter("@ID", SqlDbType.BigInt, hareketID));
        }

        /// <summary>Removes the serial (e.g. used up in production).</summary>
        public static void SeriNoSil(long seriID)
        {
            ClassSqlSrvBaglan b = Genel.baglantiServer;
            b.Kaydet("DELETE FROM STOK_SERI WHERE ID = @ID", b.SetParameter("@ID", SqlDbType.BigInt, seriID));
        }
    }
}
