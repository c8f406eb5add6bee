/*
 * Keeps the daily counter-stock table frGunlukUretim up to date for the current search date,
 * branch and depot, and writes raw-material consumption into frMalzemeHareket. Yarat first inserts
 * a zero row for each active product of the branch and depot that has no row for the date yet. The
 * tezgah methods then recompute uretimTezgah from incoming and outgoing quantities across sales,
 * transfer, delivery-note, invoice and distribution tables. tezgahDuzelt stores those amounts per
 * column, and tezgahGuncelle2 reads them back, so it should run after tezgahDuzelt. All methods
 * share the same static state: GlobalDegiskenler.aramaTarihi, SolviRo.Genel.SubeKodu and DepoKodu,
 * and the SolviRo.Genel.baglanti connection helper.
 */
using System;

namespace DorneNo
{
    [Serializable]
    public class FrUretim
    {
        /// <summary>
        /// Holds the last query text built by Kontrol; no other method in this class reads or
        /// writes it.
        /// </summary>
        private string _strSQL;

        /// <summary>
        /// Escapes a value for embedding inside a single-quoted SQL literal by doubling each quote,
        /// so a'b becomes a''b; null becomes an empty string rather than throwing.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return (deger ?? "").Replace("'", "''");
        }

        private static System.Data.SqlClient.SqlParameter[] TezgahParametreleri(string oncekiGun)
        {
            return new System.Data.SqlClient.SqlParameter[]
            {
                SolviRo.Genel.baglanti.SetParameter("@pAramaTarihi", System.Data.SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi + "%", 0),
                SolviRo.Genel.baglanti.SetParameter("@pOncekiGun", System.Data.SqlDbType.VarChar, oncekiGun + "%", 0),
                SolviRo.Genel.baglanti.SetParameter("@pTarih", System.Data.SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi.Substring(4, 2) + "." + GlobalDegiskenler.aramaTarihi.Substring(6, 2) + "." + GlobalDegiskenler.aramaTarihi.Substring(0, 4) + " 00:00:00", 0),
                SolviRo.Genel.baglanti.SetParameter("@pSubeKodu", System.Data.SqlDbType.VarChar, SolviRo.Genel.SubeKodu ?? "", 0),
                SolviRo.Genel.baglanti.SetParameter("@pDepoKodu", System.Data.SqlDbType.VarChar, SolviRo.Genel.DepoKodu ?? "", 0)
            };
        }

        #region Kontrol
        /// <summary>
        /// Reports whether any frGunlukUretim row exists whose uretimTarihi starts with the search
        /// date, for the current branch. The depot is not part of the filter. The reader is closed
        /// before returning, and the result is simply whether the first Read found a row.
        /// </summary>
        public bool Kontrol()
        {
            _strSQL =
                "SELECT * FROM " + "frGunlukUretim WHERE (uretimTarihi LIKE '" + SqlMetin(GlobalDegiskenler.aramaTarihi) +
                "%' AND subeKodu='" + SqlMetin(SolviRo.Genel.SubeKodu) + "')";
            var drTemp = SolviRo.Genel.baglanti.drKayitGetir(_strSQL);
            var blnDeger = drTemp.Read();
            drTemp.Close();

            return blnDeger ? true : false;
        }


        #endregion

        /// <summary>
        /// Recomputes uretimTezgah for every row of the search date, branch and depot directly from
        /// the source tables. Yarat runs first so that products without a row get one, and the
        /// final UPDATE then covers them too.
        /// </summary>
        public void tezgahGuncelle()
        {

            Yarat();
            // Only when stale goods come from distribution: the first statement overwrites
            // uretimBayat with the stale returns from frSevkiyat. The second adds the stale-type
            // branch transfers received. The order matters, because swapping them would let the
            // overwrite erase the transfer amount. The first statement filters by branch only, the
            // second by branch and depot.
            if (GlobalDegiskenler.BayatDagitimdan)
            {
                SolviRo.Genel.baglanti.Kaydet("UPDATE frGunlukUretim SET " +
                                               "   uretimBayat = " +
                                               "   (SELECT ISNULL(SUM(bayatIadeMiktari), 0) AS bayatIadeMiktari FROM frSevkiyat WHERE (servisTarihi LIKE @aramaTarihi AND " +
                                               "urunNO =uretimUrunId AND " +
                                               "subeKodu =@subeKodu)) WHERE (uretimTarihi LIKE @aramaTarihi AND subeKodu=@subeKodu)",
                                               new System.Data.SqlClient.SqlParameter[]
                                               {
                                                   SolviRo.Genel.baglanti.SetParameter("@aramaTarihi", System.Data.SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi + "%", 0),
                                                   SolviRo.Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, SolviRo.Genel.SubeKodu ?? "", 0)
                                               });

                SolviRo.Genel.baglanti.Kaydet("UPDATE frGunlukUretim SET " +
                                           "   frGunlukUretim.uretimBayat = frGunlukUretim.uretimBayat + " +
                                           "   (SELECT ISNULL(SUM(frSubeTransfer.miktar), 0) " +
                                           "    FROM frSubeTransfer " +
                                           "    WHERE " +
                                           "        dbo.KISATARIH(frSubeTransfer.kaynakTarih) = @tarih AND " +
                                           "        frSubeTransfer.urunMalzemeID = frGunlukUretim.uretimUrunId AND " +
                                           "        frSubeTransfer.hedefSube = @subeKodu AND " +
                                           "        frSubeTransfer.hedefDepo = @depoKodu AND " +
                                           "        frSubeTransfer.islemTipi = 'Bayat') " +
                                           "WHERE " +
                                           "    frGunlukUretim.uretimTarihi LIKE @aramaTarihi AND " +
                                           "    frGunlukUretim.subeKodu = @subeKodu AND " +
                                           "    frGunlukUretim.uretimDepo = @depoKodu",
                                           new System.Data.SqlClient.SqlParameter[]
                                           {
                                               SolviRo.Genel.baglanti.SetParameter("@tarih", System.Data.SqlDbType.DateTime, SolviRo.Fonksiyonlar.shorttrh(GlobalDegiskenler.aramaTarihi), 0),
                                               SolviRo.Genel.baglanti.SetParameter("@aramaTarihi", System.Data.SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi + "%", 0),
                                               SolviRo.Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, SolviRo.Genel.SubeKodu ?? "", 0),
                                               SolviRo.Genel.baglanti.SetParameter("@depoKodu", System.Data.SqlDbType.VarChar, SolviRo.Genel.DepoKodu ?? "", 0)
                                           });
            }

            // Shifts the search date back one day; only its first eight characters are passed on
            // as @pOncekiGun.
            var onceki = SolviRo.clsTarihIslemleri.tarihFormatiYapAramaIcinGunOncesiSonrasi(SolviRo.Fonksiyonlar.shorttrh(GlobalDegiskenler.aramaTarihi), -1);

            // The batch copies the parameters into local variables and sets uretimTezgah to
            // inflows minus outflows. Inflows are production, the carried-over amount, 'Alış'
            // transfers, delivery notes converted through BIRIMDONUSTUR, invoices not tied to a
            // delivery note (so nothing is counted twice), returns and accepted incoming branch
            // transfers. Outflows are personnel, free, optionally stale, waste, leftover, outgoing
            // transfers, 'Veriş' transfers, returned invoices, deliveries and counter sales.
            // Example: 100 produced + 5 carried + 10 received = 115; minus 3 waste + 7 leftover +
            // 80 sold = 90; the result is 25.
            SolviRo.Genel.baglanti.Kaydet(
                "DECLARE @ARAMATARIHI VARCHAR(15) " + Environment.NewLine +
                "DECLARE @ONCEKIGUN VARCHAR(15) " + Environment.NewLine +
                "DECLARE @TARIH DATETIME " + Environment.NewLine +
                "DECLARE @SUBEKODU VARCHAR(255) " + Environment.NewLine +
                "DECLARE @DEPOKODU VARCHAR(255) " + Environment.NewLine +
                "DECLARE @URUNID BIGINT " + Environment.NewLine +
                "SET @ARAMATARIHI = @pAramaTarihi " + Environment.NewLine +
                "SET @ONCEKIGUN = @pOncekiGun " + Environment.NewLine +
                "SET @TARIH = @pTarih " + Environment.NewLine +
                "SET @SUBEKODU = @pSubeKodu " + Environment.NewLine +
                "SET @DEPOKODU = @pDepoKodu " + Environment.NewLine + Environment.NewLine +
                "UPDATE frGunlukUretim SET uretimTezgah = " + Environment.NewLine +
                "(" + Environment.NewLine +
                "   ISNULL(uretimMiktari, 0) + " + Environment.NewLine +
                "   ISNULL((SELECT TOP 1 " + (SolviRo.Genel.EldeKalanOtomatik ? "(CASE WHEN gu2.uretimEldeKalan = 0 THEN gu2.uretimTezgah ELSE gu2.uretimEldeKalan END)" : "gu2.uretimEldeKalan") + " AS dunden FROM frGunlukUretim AS gu2 WHERE dbo.KISATARIH(dbo.TARIHDONUSTUR(gu2.uretimTarihi)) < @TARIH AND gu2.uretimUrunId =frGunlukUretim.uretimUrunId AND gu2.subeKodu=@SUBEKODU AND gu2.uretimDepo=@DEPOKODU ORDER BY dbo.KISATARIH(dbo.TARIHDONUSTUR(gu2.uretimTarihi)) DESC), 0) + " + Environment.NewLine +
                "   ISNULL((SELECT SUM(transferMiktar) as toplamMiktar FROM frTransfer WHERE dbo.KISATARIH(trasnferTarihi) = @TARIH AND transferUrunId =frGunlukUretim.uretimUrunId AND transferHareketi='Alış' AND transferBelgeTipi='TF' AND subeKodu=@SUBEKODU AND depo=@DEPOKODU), 0) + " + Environment.NewLine +
                "   ISNULL((SELECT SUM(dbo.BIRIMDONUSTUR(frGelenIrsaliyeDetay.malzemeID, frGelenIrsaliyeDetay.birim, 0, frGelenIrsaliyeDetay.miktar)) FROM frGelenIrsaliyeDetay WHERE frGelenIrsaliyeDetay.GelenIrsaliyeID IN (SELECT frGelenIrsaliye.ID FROM frGelenIrsaliye WHERE dbo.KISATARIH(frGelenIrsaliye.irsaliyeTarihi) = @TARIH) AND frGelenIrsaliyeDetay.malzemeID = frGunlukUretim.uretimUrunId AND frGelenIrsaliyeDetay.depo = @DEPOKODU), 0) + " + Environment.NewLine +
                "   ISNULL((SELECT SUM(dbo.BIRIMDONUSTUR(frGelenFaturaDetay.malzemeID, frGelenFaturaDetay.birim, 0, frGelenFaturaDetay.adet)) FROM frGelenFaturaDetay WHERE frGelenFaturaDetay.gelenFaturaID IN (SELECT frGelenFaturaHeader.ID FROM frGelenFaturaHeader WHERE dbo.KISATARIH(frGelenFaturaHeader.faturaTarihi) = @TARIH) AND frGelenFaturaDetay.gelenFaturaID NOT IN (SELECT faturaID FROM frGelenIrsaliye) AND frGelenFaturaDetay.malzemeID = frGunlukUretim.uretimUrunId AND frGelenFaturaDetay.depo = @DEPOKODU AND frGelenFaturaDetay.iade = 0), 0) + " + Environment.NewLine +
                (GlobalDegiskenler.Depo ? "   ISNULL((SELECT sum(dkSoforIade) FROM frDagitimBirimiKontrol WHERE dkTarih LIKE @ARAMATARIHI AND dkUrunId =frGunlukUretim.uretimUrunId AND dksubeKodu=@SUBEKODU AND dkDepo=@DEPOKODU), 0) + " : "   ISNULL((SELECT sum(iadeMiktari + bayatIadeMiktari) FROM frSevkiyat WHERE servisTarihi LIKE @ARAMATARIHI AND urunNO =frGunlukUretim.uretimUrunId AND subeKodu=@SUBEKODU), 0) + ") + Environment.NewLine +
                "   ISNULL((SELECT SUM(miktar) as toplamMiktar from frSubeTransfer where hedefSube=@SUBEKODU AND hedefDepo=@DEPOKODU and urunMalzeme='U' and kabulOnay = 1 AND dbo.KISATARIH(kaynakTarih) = @TARIH AND urunMalzemeID=frGunlukUretim.uretimUrunId), 0) " + Environment.NewLine +
                ") - (" + Environment.NewLine +
                "   ISNULL(uretimPersonel, 0) + " + Environment.NewLine +
                "   ISNULL(uretimBedelsiz, 0) + " + Environment.NewLine +
                (GlobalDegiskenler.BayatiUretimdenDus ? "   ISNULL(uretimBayat, 0) + " : Environment.NewLine) +
                "   ISNULL(uretimFire, 0) + " + Environment.NewLine +
                "   ISNULL(uretimEldeKalan, 0) + " + Environment.NewLine +
                "   ISNULL((SELECT SUM(miktar) as toplamMiktar from frSubeTransfer where kaynakSube=@SUBEKODU AND kaynakDepo=@DEPOKODU and urunMalzeme='U' and dbo.KISATARIH(kaynakTarih) = @TARIH and urunMalzemeID=frGunlukUretim.uretimUrunId), 0) + " + Environment.NewLine +
                "   ISNULL((SELECT sum(transferMiktar) as toplamMiktar FROM frTransfer WHERE dbo.KISATARIH(trasnferTarihi) = @TARIH AND transferUrunId =frGunlukUretim.uretimUrunId AND transferHareketi='Veriş' AND transferBelgeTipi='TF' AND subeKodu=@SUBEKODU AND depo=@DEPOKODU), 0) + " + Environment.NewLine +
                "   ISNULL((SELECT SUM(frGelenFaturaDetay.adet) FROM frGelenFaturaDetay WHERE frGelenFaturaDetay.gelenFaturaID IN (SELECT frGelenFaturaHeader.ID FROM frGelenFaturaHeader WHERE dbo.KISATARIH(frGelenFaturaHeader.faturaTarihi) = @TARIH) AND frGelenFaturaDetay.malzemeID = frGunlukUretim.uretimUrunId AND frGelenFaturaDetay.depo = @DEPOKODU AND frGelenFaturaDetay.iade = 1), 0) + " + Environment.NewLine +
                (GlobalDegiskenler.Depo ? "   ISNULL((SELECT sum(dkVerilenMiktar) as toplamMiktar FROM frDagitimBirimiKontrol WHERE dkTarih LIKE @ARAMATARIHI AND dkUrunId =frGunlukUretim.uretimUrunId AND dksubeKodu=@SUBEKODU AND dkDepo=@DEPOKODU), 0) + " : "   ISNULL((SELECT sum(satisMiktari) as toplamMiktar FROM frSevkiyat WHERE servisTarihi LIKE @ARAMATARIHI AND urunNO =frGunlukUretim.uretimUrunId AND subeKodu=@SUBEKODU), 0) + " + Environment.NewLine +
                "   ISNULL((SELECT sum(dkHesap) as toplamMiktar FROM frDagitimBirimiKontrol WHERE dkTarih LIKE @ARAMATARIHI AND dkUrunId =frGunlukUretim.uretimUrunId AND dksubeKodu=@SUBEKODU AND dkDepo=@DEPOKODU), 0) + ") + Environment.NewLine +
                "   ISNULL((SELECT SUM(dbo.BIRIMDONUSTUR(urunID, dbo.BIRIMID(birim), 0, miktar)) as toplamMiktar FROM frTezgahSatisToplam WHERE tarih = @TARIH AND urunID =frGunlukUretim.uretimUrunId AND subeKodu=@SUBEKODU AND depoKodu=@DEPOKODU), 0) " + Environment.NewLine +
                ") " + Environment.NewLine +
                "WHERE uretimTarihi LIKE @ARAMATARIHI AND subeKodu = @SUBEKODU AND uretimDepo=@DEPOKODU " + Environment.NewLine,
                TezgahParametreleri(onceki.Substring(0, 8)));
        }
        public void tezgahDuzelt()
        {
            SolviRo.Genel.baglanti.Kaydet(
                "DECLARE @ARAMATARIHI VARCHAR(15) " + Environment.NewLine +
                "DECLARE @ONCEKIGUN VARCHAR(15) " + Environment.NewLine +
                "DECLARE @TARIH DATETIME " + Environment.NewLine +
                "DECLARE @SUBEKODU VARCHAR(255) " + Environment.NewLine +
                "DECLARE @DEPOKODU VARCHAR(255) " + Environment.NewLine +
                "DECLARE @URUNID BIGINT " + Environment.NewLine +
                "SET @ARAMATARIHI = @pAramaTarihi " + Environment.NewLine +
                "SET @TARIH = @pTarih " + Environment.NewLine +
                "SET @SUBEKODU = @pSubeKodu " + Environment.NewLine +
                "SET @DEPOKODU = @pDepoKodu " + Environment.NewLine + Environment.NewLine +
                "UPDATE frGunlukUretim SET " + Environment.NewLine +
                "   disaridan = " + Environment.NewLine +
                "       ISNULL((SELECT SUM(dbo.BIRIMDONUSTUR(frMalzemeHareket.malzemeID, frMalzemeHareket.olcuBirimiID, 0, frMalzemeHareket.miktar)) FROM frMalzemeHareket WHERE frMalzemeHareket.islemTipi = 'Giriş' AND frMalzemeHareket.kaynakTipi <> 'Fatura' AND frMalzemeHareket.kaynakTipi <> 'İrsaliye' AND dbo.KISATARIH(frMalzemeHareket.islemTarihi) = @TARIH AND frMalzemeHareket.malzemeID = frGunlukUretim.uretimUrunId AND frMalzemeHareket.subeKodu = @SUBEKODU AND frMalzemeHareket.depo = @DEPOKODU), 0) + " + Environment.NewLine +
                "       ISNULL((SELECT SUM(dbo.BIRIMDONUSTUR(frGelenIrsaliyeDetay.malzemeID, frGelenIrsaliyeDetay.birim, 0, frGelenIrsaliyeDetay.miktar)) FROM frGelenIrsaliyeDetay WHERE frGelenIrsaliyeDetay.GelenIrsaliyeID IN (SELECT frGelenIrsaliye.ID FROM frGelenIrsaliye WHERE dbo.KISATARIH(frGelenIrsaliye.irsaliyeTarihi) = @TARIH) AND frGelenIrsaliyeDetay.malzemeID = frGunlukUretim.uretimUrunId AND frGelenIrsaliyeDetay.depo = @DEPOKODU), 0) + " + Environment.NewLine +
                "       ISNULL((SELECT SUM(dbo.BIRIMDONUSTUR(frGelenFaturaDetay.malzemeID, frGelenFaturaDetay.birim, 0, frGelenFaturaDetay.adet)) FROM frGelenFaturaDetay WHERE frGelenFaturaDetay.gelenFaturaID IN (SELECT frGelenFaturaHeader.ID FROM frGelenFaturaHeader WHERE dbo.KISATARIH(frGelenFaturaHeader.faturaTarihi) = @TARIH) AND frGelenFaturaDetay.gelenFaturaID NOT IN (SELECT faturaID FROM frGelenIrsaliye) AND frGelenFaturaDetay.malzemeID = frGunlukUretim.uretimUrunId AND frGelenFaturaDetay.depo = @DEPOKODU AND frGelenFaturaDetay.iade = 0), 0) + " + Environment.NewLine +
                "       ISNULL((SELECT sum(iadeMiktari + bayatIadeMiktari) FROM frSevkiyat WHERE servisTarihi LIKE @ARAMATARIHI AND urunNO =frGunlukUretim.uretimUrunId AND subeKodu=@SUBEKODU AND DagitimBirimiAdi = 'FATURA'), 0), " + Environment.NewLine +
                "   aractanIade = ISNULL((SELECT sum(dkSoforIade) FROM frDagitimBirimiKontrol WHERE dkTarih LIKE @ARAMATARIHI AND dkUrunId =frGunlukUretim.uretimUrunId AND dksubeKodu=@SUBEKODU AND dkDepo=@DEPOKODU), 0), " + Environment.NewLine +
                "   iade = ISNULL((SELECT sum(iadeMiktari + bayatIadeMiktari) FROM frSevkiyat WHERE servisTarihi LIKE @ARAMATARIHI AND urunNO =frGunlukUretim.uretimUrunId AND subeKodu=@SUBEKODU AND DagitimBirimiAdi <> 'FATURA'), 0), " + Environment.NewLine +
                "   depodan = ISNULL((SELECT SUM(miktar) as toplamMiktar from frSubeTransfer where hedefSube = kaynakSube AND hedefSube=@SUBEKODU AND hedefDepo=@DEPOKODU and urunMalzeme='U' and kabulOnay = 1 AND dbo.KISATARIH(kaynakTarih) = @TARIH AND urunMalzemeID=frGunlukUretim.uretimUrunId), 0), " + Environment.NewLine +
                "   subeden = ISNULL((SELECT SUM(miktar) as toplamMiktar from frSubeTransfer where hedefSube <> kaynakSube AND hedefSube=@SUBEKODU AND hedefDepo=@DEPOKODU and urunMalzeme='U' and kabulOnay = 1 AND dbo.KISATARIH(kaynakTarih) = @TARIH AND urunMalzemeID=frGunlukUretim.uretimUrunId), 0), " + Environment.NewLine +
                "   depoya = ISNULL((SELECT SUM(miktar) as toplamMiktar from frSubeTransfer where hedefSube = kaynakSube AND kaynakSube=@SUBEKODU AND kaynakDepo=@DEPOKODU and urunMalzeme='U' and dbo.KISATARIH(kaynakTarih) = @TARIH and urunMalzemeID=frGunlukUretim.uretimUrunId), 0), " + Environment.NewLine +
                "   subeye = ISNULL((SELECT SUM(miktar) as toplamMiktar from frSubeTransfer where hedefSube <> kaynakSube AND kaynakSube=@SUBEKODU AND kaynakDepo=@DEPOKODU and urunMalzeme='U' and dbo.KISATARIH(kaynakTarih) = @TARIH and urunMalzemeID=frGunlukUretim.uretimUrunId), 0), " + Environment.NewLine +
                "   disariya =        ISNULL((SELECT SUM(dbo.BIRIMDONUSTUR(frMalzemeHareket.malzemeID, frMalzemeHareket.olcuBirimiID, 0, frMalzemeHareket.miktar)) FROM frMalzemeHareket WHERE frMalzemeHareket.islemTipi <> 'Giriş' AND frMalzemeHareket.kaynakTipi <> 'Fatura' AND frMalzemeHareket.kaynakTipi <> 'İrsaliye' AND dbo.KISATARIH(frMalzemeHareket.islemTarihi) = @TARIH AND frMalzemeHareket.malzemeID = frGunlukUretim.uretimUrunId AND frMalzemeHareket.subeKodu = @SUBEKODU AND frMalzemeHareket.depo = @DEPOKODU), 0) + " + Environment.NewLine +
                "       ISNULL((SELECT SUM(frGelenFaturaDetay.adet) FROM frGelenFaturaDetay WHERE frGelenFaturaDetay.gelenFaturaID IN (SELECT frGelenFaturaHeader.ID FROM frGelenFaturaHeader WHERE dbo.KISATARIH(frGelenFaturaHeader.faturaTarihi) = @TARIH) AND frGelenFaturaDetay.malzemeID = frGunlukUretim.uretimUrunId AND frGelenFaturaDetay.depo = @DEPOKODU AND frGelenFaturaDetay.iade = 1), 0) + " + Environment.NewLine +
                "       ISNULL((SELECT sum(satisMiktari) as toplamMiktar FROM frSevkiyat WHERE servisTarihi LIKE @ARAMATARIHI AND urunNO =frGunlukUretim.uretimUrunId AND subeKodu=@SUBEKODU AND DagitimBirimiAdi = 'FATURA'), 0), " + Environment.NewLine +
                "   aracaYuklenen = ISNULL((SELECT sum(dkVerilenMiktar) as toplamMiktar FROM frDagitimBirimiKontrol WHERE dkTarih LIKE @ARAMATARIHI AND dkUrunId =frGunlukUretim.uretimUrunId AND dksubeKodu=@SUBEKODU AND dkDepo=@DEPOKODU), 0), " +
                "   toptan = ISNULL((SELECT sum(satisMiktari) as toplamMiktar FROM frSevkiyat WHERE servisTarihi LIKE @ARAMATARIHI AND urunNO =frGunlukUretim.uretimUrunId AND subeKodu=@SUBEKODU AND DagitimBirimiAdi <> 'FATURA'), 0), " + Environment.NewLine +
                "   soforAcigi = ISNULL((SELECT sum(dkHesap) as toplamMiktar FROM frDagitimBirimiKontrol WHERE dkTarih LIKE @ARAMATARIHI AND dkUrunId =frGunlukUretim.uretimUrunId AND dksubeKodu=@SUBEKODU AND dkDepo=@DEPOKODU), 0), " + Environment.NewLine +
                "   tezgahSatis = ISNULL((SELECT SUM(dbo.BIRIMDONUSTUR(urunID, dbo.BIRIMID(birim), 0, miktar)) as toplamMiktar FROM frTezgahSatisToplam WHERE tarih = @TARIH AND urunID =frGunlukUretim.uretimUrunId AND subeKodu=@SUBEKODU AND depoKodu=@DEPOKODU), 0), " + Environment.NewLine +
                "   tezgahSatisTutari = ISNULL((SELECT SUM(tutar) FROM frTezgahSatisToplam WHERE tarih = @TARIH AND urunID =frGunlukUretim.uretimUrunId AND subeKodu=@SUBEKODU AND depoKodu=@DEPOKODU), 0) " + Environment.NewLine +
                "WHERE uretimTarihi LIKE @ARAMATARIHI AND subeKodu = @SUBEKODU AND uretimDepo=@DEPOKODU " + Environment.NewLine,
                TezgahParametreleri(""));
        }

        /// <summary>
        /// Always runs Yarat, but recomputes uretimTezgah only when duzelt is true. That
        /// recomputation uses the stored breakdown columns written by tezgahDuzelt instead of
        /// querying the source tables again, so their values are only as current as the last
        /// tezgahDuzelt run.
        /// </summary>
        public void tezgahGuncelle2(bool duzelt)
        {

            Yarat();
            if (duzelt)
            {
                // Same one-day-back shift as in tezgahGuncelle; the first eight characters feed
                // @pOncekiGun.
                var onceki = SolviRo.clsTarihIslemleri.tarihFormatiYapAramaIcinGunOncesiSonrasi(SolviRo.Fonksiyonlar.shorttrh(GlobalDegiskenler.aramaTarihi), -1);
                // The carried-over amount comes from the latest earlier row found by comparing the
                // stored uretimTarihi text with @ARAMATARIHI, not by converting to dates as in
                // tezgahGuncelle. In Depo mode aractanIade is added; otherwise iade is added. On
                // the outflow side, Depo mode subtracts toptan when SevkiyatiUretimdenDus is set
                // and aracaYuklenen when it is not, while non-Depo mode always subtracts toptan.
                // uretimBayat is subtracted only when BayatiUretimdenDus is set.
                SolviRo.Genel.baglanti.Kaydet(
                    "DECLARE @ARAMATARIHI VARCHAR(15) " + Environment.NewLine +
                    "DECLARE @ONCEKIGUN VARCHAR(15) " + Environment.NewLine +
                    "DECLARE @TARIH DATETIME " + Environment.NewLine +
                    "DECLARE @SUBEKODU VARCHAR(255) " + Environment.NewLine +
                    "DECLARE @DEPOKODU VARCHAR(255) " + Environment.NewLine +
                    "DECLARE @URUNID BIGINT " + Environment.NewLine +
                    "SET @ARAMATARIHI = @pAramaTarihi " + Environment.NewLine +
                    "SET @ONCEKIGUN = @pOncekiGun " + Environment.NewLine +
                    "SET @TARIH = @pTarih " + Environment.NewLine +
                    "SET @SUBEKODU = @pSubeKodu " + Environment.NewLine +
                    "SET @DEPOKODU = @pDepoKodu " + Environment.NewLine + Environment.NewLine +
                    "UPDATE frGunlukUretim SET uretimTezgah = " + Environment.NewLine +
                    "(" + Environment.NewLine +
                    "   ISNULL(uretimMiktari, 0) + " + Environment.NewLine +
                    "   ISNULL((SELECT TOP 1 " + (SolviRo.Genel.EldeKalanOtomatik ? "(CASE WHEN gu2.uretimEldeKalan = 0 THEN gu2.uretimTezgah ELSE gu2.uretimEldeKalan END)" : "gu2.uretimEldeKalan") + " AS dunden FROM frGunlukUretim AS gu2 WHERE gu2.uretimTarihi < @ARAMATARIHI AND gu2.uretimUrunId =frGunlukUretim.uretimUrunId AND gu2.subeKodu=@SUBEKODU AND gu2.uretimDepo=@DEPOKODU ORDER BY gu2.uretimTarihi DESC), 0) + " + Environment.NewLine +
                    "   ISNULL(disaridan, 0) + ISNULL(depodan, 0) + ISNULL(subeden, 0) + ISNULL(" + (GlobalDegiskenler.Depo ? "aractanIade" : "iade") + ", 0)) - (" + Environment.NewLine +
                    "   ISNULL(uretimPersonel, 0) + ISNULL(uretimBedelsiz, 0) + " + (GlobalDegiskenler.BayatiUretimdenDus ? "ISNULL(uretimBayat, 0) + " : "") +
                    "ISNULL(uretimFire, 0) + ISNULL(uretimEldeKalan, 0) + " + Environment.NewLine +
                    "   ISNULL(depoya, 0) + ISNULL(subeye, 0) + ISNULL(disariya, 0) + ISNULL(" + (GlobalDegiskenler.Depo ? (GlobalDegiskenler.SevkiyatiUretimdenDus ? "toptan" : "aracaYuklenen") : "toptan") +
                    ", 0) + ISNULL(soforAcigi, 0) + ISNULL(tezgahSatis, 0)) " + Environment.NewLine +
                    "WHERE uretimTarihi LIKE @ARAMATARIHI AND subeKodu = @SUBEKODU AND uretimDepo = @DEPOKODU " + Environment.NewLine,
                    TezgahParametreleri(onceki.Substring(0, 8)));
            }
        }

        /// <summary>
        /// Adds a starting row for each active product ('U', aktifPasif 'True') that is assigned to
        /// the current branch and depot in frSubeUrunleri but has no frGunlukUretim row for the
        /// search date yet. Running it again for the same date adds no second row for a product
        /// already present.
        /// </summary>
        public void Yarat()
        {

            // Drops the temp table in case it is still present on the session. A failure, for
            // example when it does not exist, is ignored so that the CREATE below can proceed.
            try
            {
                SolviRo.Genel.baglanti.Kaydet("drop table #uretimurunleri");
            }
            catch (Exception)
            {
                
            }

            // A single batch collects the product ids already present for the date into
            // #uretimurunleri, then selects the missing products. Their price is the branch price
            // fiyat1 from frFiyat, falling back to perakendeFiyati and then to 0; a null
            // uretimSira becomes 0.
            var dt = new System.Data.DataTable();
            SolviRo.Genel.baglanti.dtVeriDoldur(dt,
                "CREATE TABLE #uretimurunleri(ID bigint) insert into #uretimurunleri " +
                "    SELECT uretimUrunId FROM frGunlukUretim WHERE " +
                "        uretimTarihi LIKE '" + SqlMetin(GlobalDegiskenler.aramaTarihi) + "%' AND " +
                "        subeKodu='" + SqlMetin(SolviRo.Genel.SubeKodu) + "' AND " +
                "        uretimDepo = '" + SqlMetin(SolviRo.Genel.DepoKodu) + "' " +
                " SELECT frUrun.urunID, frUrun.urunAdi, ISNULL(frUrun.uretimSira, 0) AS uretimSira, ISNULL(frFiyat.fiyat1, ISNULL(frUrun.perakendeFiyati, 0)) AS perakendeFiyati FROM frUrun " +
                "LEFT JOIN frFiyat ON frFiyat.urunID = frUrun.urunID AND frFiyat.subeKodu = '" + SqlMetin(SolviRo.Genel.SubeKodu) + "' " +
                "WHERE frUrun.urunMalzeme='U' AND frUrun.aktifPasif='True' AND frUrun.urunID IN (SELECT urunID FROM frSubeUrunleri WHERE subeKodu = '" + SqlMetin(SolviRo.Genel.SubeKodu) + "' AND frSubeUrunleri.depoKodu = '" + SqlMetin(SolviRo.Genel.DepoKodu) + "') AND frUrun.urunID NOT IN (SELECT ID FROM #uretimurunleri) ");

            // Each missing product is inserted one at a time through the overload below; a failed
            // insert does not stop the loop, because the overload swallows its exceptions.
            foreach (System.Data.DataRow row in dt.Rows)
            {
                Yarat(Convert.ToInt64(row["urunID"]), row["urunAdi"].ToString(), Convert.ToDecimal(row["perakendeFiyati"]), Convert.ToInt64(row["uretimSira"]));
            }
        }
        /// <summary>
        /// Inserts one frGunlukUretim row with all movement quantities at zero. It is dated with
        /// loginislemTarihi, while the queries in this class look rows up by aramaTarihi. The new
        /// row is therefore found by them only when loginislemTarihi starts with the search date
        /// text. Any exception is caught and discarded, so a failing product is silently left
        /// without a row.
        /// </summary>
        public void Yarat(long urunID, string urunAdi, decimal perakendeFiyati, long siraNo)
        {
            try
            {

                var onceki = SolviRo.clsTarihIslemleri.tarihFormatiYapAramaIcinGunOncesiSonrasi(SolviRo.Fonksiyonlar.shorttrh(GlobalDegiskenler.aramaTarihi), -1);
                // The starting counter amount is the product's balance for the branch and depot as
                // of the day before the search date, as returned by UrunMalzemeBakiye.
                decimal devir = SolviRo.DevirFonksiyonlari.UrunMalzemeBakiye(urunID, "U", SolviRo.Genel.SubeKodu, SolviRo.Genel.DepoKodu, 0, SolviRo.Fonksiyonlar.shorttrh(GlobalDegiskenler.aramaTarihi).AddDays(-1));

                // The zeroed movement columns are filled in later by the user or by the tezgah
                // updates. createDate reuses the same login date text as uretimTarihi.
                System.Data.SqlClient.SqlParameter[] prm1 =
                {
                    SolviRo.Genel.baglanti.SetParameter("@uretimTarihi", System.Data.SqlDbType.VarChar, GlobalDegiskenler.loginislemTarihi),
                    SolviRo.Genel.baglanti.SetParameter("@uretimUrunId", System.Data.SqlDbType.BigInt, urunID ),
                    SolviRo.Genel.baglanti.SetParameter("@uretimDepo", System.Data.SqlDbType.VarChar, SolviRo.Genel.DepoKodu),
                    SolviRo.Genel.baglanti.SetParameter("@uretimBirimFiyat", System.Data.SqlDbType.Decimal, perakendeFiyati),
                    SolviRo.Genel.baglanti.SetParameter("@uretimUrunAdi", System.Data.SqlDbType.VarChar, urunAdi),
                    SolviRo.Genel.baglanti.SetParameter("@uretimMiktari", System.Data.SqlDbType.Decimal, 0),
                    SolviRo.Genel.baglanti.SetParameter("@uretimBayat", System.Data.SqlDbType.Decimal, 0),
                    SolviRo.Genel.baglanti.SetParameter("@uretimPersonel", System.Data.SqlDbType.Decimal, 0),
                    SolviRo.Genel.baglanti.SetParameter("@uretimBedelsiz", System.Data.SqlDbType.Decimal, 0),
                    SolviRo.Genel.baglanti.SetParameter("@uretimFire", System.Data.SqlDbType.Decimal, 0),
                    SolviRo.Genel.baglanti.SetParameter("@uretimEldeKalan", System.Data.SqlDbType.Decimal, 0),
                    SolviRo.Genel.baglanti.SetParameter("@uretimTezgah", System.Data.SqlDbType.Decimal, devir),
                    SolviRo.Genel.baglanti.SetParameter("@createDate", System.Data.SqlDbType.VarChar, GlobalDegiskenler.loginislemTarihi),
                    SolviRo.Genel.baglanti.SetParameter("@createUser", System.Data.SqlDbType.VarChar, SolviRo.Genel.User),
                    SolviRo.Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.Char, SolviRo.Genel.SubeKodu),
                    SolviRo.Genel.baglanti.SetParameter("@siraNo", System.Data.SqlDbType.BigInt, siraNo)
                };
                SolviRo.Genel.baglanti.Kaydet(@"INSERT INTO frGunlukUretim(
            uretimTarihi
            ,uretimUrunId
            ,uretimDepo
            ,uretimBirimFiyat
            ,uretimUrunAdi
            ,uretimMiktari
            ,uretimBayat
            ,uretimPersonel
            ,uretimBedelsiz
            ,uretimFire
            ,uretimEldeKalan
            ,uretimTezgah
            ,createUser
            ,createDate
            ,subeKodu, siraNo)
        VALUES (
            @uretimTarihi
            ,@uretimUrunId
            ,@uretimDepo
            ,@uretimBirimFiyat
            ,@uretimUrunAdi
            
            ,@uretimMiktari
            ,@uretimBayat
            ,@uretimPersonel
            ,@uretimBedelsiz
            ,@uretimFire
            ,@uretimEldeKalan
            ,@uretimTezgah
            ,@createUser
            ,@createDate
            ,@subeKodu, @siraNo)", prm1);
            }
            catch (Exception hata)
            { hata.ToString(); }
        }


        #region Malzeme
        /// <summary>
        /// Posts the raw-material consumption for a production quantity from the product recipe.
        /// Each recipe line with uretimIcınMiktar &gt; 0 yields one 'Çıkış' row in
        /// frMalzemeHareket. It is tagged with kaynak as kaynakTipi and with kaynakID in both
        /// evrakNo and kaynakID, which is the combination malzemeArttir deletes by.
        /// </summary>
        public void malzemeEksilt(long _urunID,string depo, decimal uretimMiktari, DateTime _uretimTarihi,string kaynak, string Aciklama, long kaynakID)
        {
            string sql = "select    ISNULL(tuketimMiktari, 0) AS tuketimMiktari " +
                            ",    ISNULL(uretimIcınMiktar, 1) AS uretimIcınMiktar " +
                            ",    malzemeID " +
                            ",    tuketimBirim from frUrunRecete Where urunID=" + _urunID.ToString() + " AND uretimIcınMiktar > 0";
            // The reader stays open while each row is inserted, so the inserts run while the
            // recipe query is still being read.
            var dr = SolviRo.Genel.baglanti.drKayitGetir(sql);
            while (dr.Read())
            {
                // Scales the recipe to the produced amount: quantity × tuketimMiktari /
                // uretimIcınMiktar. For example, 50 produced with 2 used per 10 gives 50 × 2 / 10
                // = 10. The query's filter keeps the divisor above zero.
                decimal hesaplanMiktar = uretimMiktari * Convert.ToDecimal(dr["tuketimMiktari"].ToString()) / Convert.ToDecimal(dr["uretimIcınMiktar"].ToString());
                string sqlExecute = "insert into frMalzemeHareket (malzemeID, depo, islemTarihi, islemTipi, uretimHesaplananMiktar, aciklama, evrakNo, subeKodu, olcuBirimiID, miktar, kaynakTipi,toplamTutar, birimFiyat,kaynakID) VALUES (";
                // The date is written as month.day.year at midnight. Decimal values have any comma
                // replaced by a dot, so a comma-decimal culture still yields a SQL decimal
                // literal. tuketimBirim must parse as a long, or long.Parse throws and the
                // remaining recipe lines are not posted.
                sqlExecute += "" + dr["malzemeID"].ToString() +
                                     ", @depo" +
                                     ",'" + _uretimTarihi.Month.ToString() + "." + _uretimTarihi.Day.ToString() + "." + _uretimTarihi.Year.ToString() + " 00:00:00'" +
                                     ",'Çıkış'" +
                                     "," + hesaplanMiktar.ToString().Replace(",", ".") +
                                     ",@aciklama" +
                                     ",'" + kaynakID.ToString() + "'" +
                                     ",@subeKodu" +
                                     "," + long.Parse(dr["tuketimBirim"].ToString()).ToString() +
                                     "," + hesaplanMiktar.ToString().Replace(",", ".") +
                                     ",@kaynak" +
                                     ",0,0," + kaynakID.ToString() +
                                     ")";
                // Only the depot, description, branch and source type go through parameters; null
                // arguments become empty strings.
                System.Data.SqlClient.SqlParameter[] prm =
                {
                    SolviRo.Genel.baglanti.SetParameter("@depo", System.Data.SqlDbType.VarChar, depo ?? "", 0),
                    SolviRo.Genel.baglanti.SetParameter("@aciklama", System.Data.SqlDbType.VarChar, Aciklama ?? "", 0),
                    SolviRo.Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, SolviRo.Genel.SubeKodu ?? "", 0),
                    SolviRo.Genel.baglanti.SetParameter("@kaynak", System.Data.SqlDbType.VarChar, kaynak ?? "", 0)
                };
                SolviRo.Genel.baglanti.Kaydet(sqlExecute, prm);
            }
            dr.Close();
        }
        /// <summary>
        /// Posts consumption for a work order from its frUretimEmriTuketim rows rather than from a
        /// recipe. The quantity is taken as stored, without scaling by uretimMiktari, and each row
        /// uses its own depot. olcuBirimiID is written as an empty string.
        /// </summary>
        public void malzemeEksiltIsEmrinden(long kaynakID,decimal uretimMiktari, DateTime _uretimTarihi, string kaynak, string Aciklama)
        {
            string sql = "select malzemeMiktari, malzemeID, depo from frUretimEmriTuketim Where uretimEmriID=" + kaynakID.ToString();
            var dr = SolviRo.Genel.baglanti.drKayitGetir(sql);
            while (dr.Read())
            {
                string sqlExecute = "insert into frMalzemeHareket (malzemeID, depo, islemTarihi, islemTipi, uretimHesaplananMiktar, aciklama, evrakNo, subeKodu, olcuBirimiID, miktar, kaynakTipi,toplamTutar, birimFiyat,kaynakID) VALUES (";
                sqlExecute += "" + dr["malzemeID"].ToString() +
                                     ", @depo" +
                                     ", '" + _uretimTarihi.Month.ToString() + "." + _uretimTarihi.Day.ToString() + "." + _uretimTarihi.Year.ToString() + " 00:00:00'" +
                                     ",'Çıkış'" +
                                     "," + dr["malzemeMiktari"].ToString().Replace(",", ".") +
                                     ",@aciklama" +
                                     ",'" + kaynakID.ToString() + "'" +
                                     ",@subeKodu" +
                                     ",''" +
                                     "," + dr["malzemeMiktari"].ToString().Replace(",", ".") +
                                     ",@kaynak" +
                                     ",0,0," + kaynakID.ToString() +
                                     ")";
                System.Data.SqlClient.SqlParameter[] prm =
                {
                    SolviRo.Genel.baglanti.SetParameter("@depo", System.Data.SqlDbType.VarChar, dr["depo"].ToString(), 0),
                    SolviRo.Genel.baglanti.SetParameter("@aciklama", System.Data.SqlDbType.VarChar, Aciklama ?? "", 0),
                    SolviRo.Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, SolviRo.Genel.SubeKodu ?? "", 0),
                    SolviRo.Genel.baglanti.SetParameter("@kaynak", System.Data.SqlDbType.VarChar, kaynak ?? "", 0)
                };
                SolviRo.Genel.baglanti.Kaydet(sqlExecute, prm);
            }
            dr.Close();
        }
        /// <summary>
        /// Deletes every 'Üretim' movement whose kaynakID is the work order id. The same delete
        /// runs once per consumption row, so the first pass removes everything and later passes
        /// find nothing. A work order with no consumption rows deletes nothing.
        /// </summary>
        public void malzemeSilIsEmrinden(long kaynakID)
        {
            string sql = "select malzemeMiktari, malzemeID from frUretimEmriTuketim Where uretimEmriID=" + kaynakID.ToString();
            var dr = SolviRo.Genel.baglanti.drKayitGetir(sql);
            while (dr.Read())
            {
                string sqlExecute = "delete frMalzemeHareket where kaynakTipi='Üretim' and kaynakID=" + kaynakID.ToString();
                SolviRo.Genel.baglanti.Kaydet(sqlExecute);
            }
            dr.Close();
        }
        /// <summary>
        /// Removes the movements that malzemeEksilt wrote for the same date, source type and source
        /// id, which returns the consumed material to stock. _urunID is not part of the filter, so
        /// every material for that production record is removed together.
        /// </summary>
        public void malzemeArttir(long _urunID, DateTime _uretimTarihi, string kaynak,long uretimID)
        {
                string sqlExecute = "delete frMalzemeHareket where islemTarihi='" + _uretimTarihi.Month.ToString() + "." + _uretimTarihi.Day.ToString() + "." + _uretimTarihi.Year.ToString() + " 00:00:00' and kaynakTipi=@kaynak and kaynakID=" + uretimID.ToString();
                SolviRo.Genel.baglanti.Kaydet(sqlExecute, SolviRo.Genel.baglanti.SetParameter("@kaynak", System.Data.SqlDbType.VarChar, kaynak ?? "", 0));
        }
        #endregion
    }
}
