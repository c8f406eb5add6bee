/*
 * Keeps the movement table frKasaHareketleri for the current branch (Genel.SubeKodu). It writes
 * daily openings, closings and counted differences for drawers. It copies distribution-unit
 * collections, counter handovers and branch handovers into the daily and main drawers, mirrors
 * main-drawer bank movements into bank drawers, and sums carried-over balances. Most writers first
 * delete the rows they produced earlier for the day, found by the LIKE pattern in
 * GlobalDegiskenler.aramaTarihi against the text column khIslemTarihi, then insert fresh rows
 * stamped with GlobalDegiskenler.islemTarihi, so a rerun replaces rows instead of doubling them.
 * Rows are linked only by text values in khKasa, khKasaTipi, khIslemKaynagiTipi and khAciklama, so
 * each delete and its matching insert must keep using the same strings. Direction lives in
 * khIslemTuru as 'Gelir' or 'Gider', and the static Devir methods return income minus expense over
 * rows dated before a given day.
 */
using System;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SqlClient;
using SolviRo;
using static SolviRo.Genel;

namespace DorneNo
{
    /// <summary>
    /// Instance methods write or delete movement rows, and the static Devir methods only read sums.
    /// The only instance state is _gelirGider, so one instance can be reused for any number of
    /// calls.
    /// </summary>
    class clsKasa
    {
        /// <summary>
        /// Holds the direction chosen by KasaKapanisKaydi and KasaAcikKaydi from the sign of the
        /// amount. Each of them assigns it before its insert reads it, so no value carries over
        /// usefully from one call to the next.
        /// </summary>
        string _gelirGider;
     /// <summary>
     /// Reports whether an opening row exists for the drawer and drawer type on the day matched by
     /// GlobalDegiskenler.aramaTarihi. An opening row has source type 'Kasa Açilis', which is the
     /// shape AnakasaAcilisKaydet inserts. The answer comes from HasRows alone, and no column value
     /// is read.
     /// </summary>
     public bool kasaAcilisiVarmi(string kasa, string kasaTipi)
        {
            StringBuilder sbSQL=new StringBuilder();
            // khIslemTarihi is stored as text, so the day is matched with LIKE using the pattern
            // held in GlobalDegiskenler.aramaTarihi, not by a date comparison.
            sbSQL.Append("select khID from frKasaHareketleri where khIslemTarihi like @aramaTarihi ");
            sbSQL.Append(" and khKasa =@kasa and khKasaTipi =@kasaTipi and khIslemKaynagiTipi='Kasa Açilis'");

            string strSQL = "";
            strSQL = sbSQL.ToString();

            // The values are bound as VarChar parameters, so drawer names containing quotes reach
            // the query as data.
            SqlParameter[] sqlParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "Açilis"),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, kasaTipi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, kasa)};
            try
            {
                // drKayitGetir hands back an open reader, and this method is responsible for
                // closing it.
                SqlDataReader dr = baglanti.drKayitGetir(strSQL, sqlParametreleri);
                // HasRows is copied into a local before Close, so the answer is kept after the
                // reader is released and before the method returns.
                bool varmi = dr.HasRows;
                dr.Close();
                if (varmi) { return true; }
                else { return false; }
            }
            catch
            {
                // Any exception, including a failed connection, comes back as false, which the
                // caller cannot tell apart from a day with no opening row.
                return false;
            }
            finally
            {
            }


        }
     /// <summary>
     /// Reports whether today's change-fund income row exists for the drawer in the current branch.
     /// That is the 'Bozuk Para' row with direction 'Gelir' that BozukParaAcilisKaydet writes from
     /// yesterday's expense. It is used the same way as kasaAcilisiVarmi: existence only, decided
     /// by HasRows.
     /// </summary>
     public bool bozukParaAcilisVarmi(string kasa, string kasaTipi)
     {
         StringBuilder sbSQL = new StringBuilder();
         sbSQL.Append("select khID from frKasaHareketleri where khIslemTarihi like @aramaTarihi ");
         // The direction filter 'Gelir' keeps yesterday-style 'Bozuk Para' expense rows of the
         // same day from counting as an opening.
         sbSQL.Append(" and khKasa =@kasa and khKasaTipi =@kasaTipi and khIslemKaynagiTipi='Bozuk Para' and khIslemTuru='Gelir' AND khSubeKodu = @subeKodu");

         string strSQL = "";
         strSQL = sbSQL.ToString();

         SqlParameter[] sqlParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "Dünkü Bozuk Para"),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, kasaTipi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, kasa),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)};
         try
         {
             SqlDataReader dr = baglanti.drKayitGetir(strSQL, sqlParametreleri);
             bool varmi = dr.HasRows;
             // The reader is closed before returning, as in kasaAcilisiVarmi.
             dr.Close();
             if (varmi) { return true; }
             else { return false; }
         }
         catch
         {
             // Query errors again come back as false, indistinguishable from "no row".
             return false;
         }
         finally
         {
         }


     }
     /// <summary>
     /// Rebuilds the 'Satış Tahsilatı' income rows of one distribution unit for a day. Its three
     /// sections are cash collections, non-cancelled cheques, and card amounts tied to that day's
     /// shipments. Each source row becomes one 'Gelir' row in the unit's own drawer. Each section
     /// has its own try, so a failure in one is shown and the next still runs.
     /// </summary>
     public void kasaHareketiKaydet(string aramaTarihi, string kayitTarihi, int iServisNo, string iDagitimBirimiAdi)
     {
         //Tahsilatlar

         TahsilatKasaHareketleriSil(iDagitimBirimiAdi);


         #region Tahsiltlar

         // Cash section. The old rows were removed just above by TahsilatKasaHareketleriSil, which
         // uses GlobalDegiskenler.aramaTarihi, while this read uses the aramaTarihi argument; both
         // must describe the same day or the rebuild adds rows next to the old ones.
         StringBuilder sbSQL = new StringBuilder();
         string strSQL = "";
         sbSQL.Append("Select * from frSevkiyat where ");
         // Only shipments with a positive tahsilattutari produce a row, so a shipment with nothing
         // collected is skipped.
         sbSQL.Append(" servisTarihi like @aramaTarihi and  tahsilattutari>0 and ");
         sbSQL.Append("  dagitimBirimiAdi = @dagitimBirimiAdi and subeKodu=@subeKodu");

         strSQL = sbSQL.ToString();
         DataTable dt = new DataTable();

         try
         {
             // A null date or unit name is bound as an empty string instead of DBNull, so the
             // query still runs and matches only rows holding that empty value.
             SqlParameter[] aramaParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, aramaTarihi ?? ""),
                                baglanti.SetParameter("@dagitimBirimiAdi", SqlDbType.VarChar, iDagitimBirimiAdi ?? ""),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)};
             // dtVeriGoster returns the whole result as a DataTable, and an empty table leaves the
             // loop below without work.
             dt = baglanti.dtVeriGoster(strSQL, aramaParametreleri);
             string insertInto = @"insert into frKasaHareketleri (khIslemTarihi,khkasa,khkasaTipi,khIslemTipi,khIslemkaynagiId,
                                        khIslemKaynagiText,khIslemTuru,khIslemTutari,khIslemKaynagiTipi,khAciklama, khSubeKodu)
                                    values(@tarih,@kasa,@kasaTipi,@islemTipi,@islemKaynagi,@islemKaynagiText,@islemTuru,@islemTutari,@islemKaynagiTipi,
                                            @aciklama, @subeKodu)";
             if (dt.Rows.Count > 0)
             {
                 for (int i = 0; i < dt.Rows.Count; i++)
                 {
                     // The dealer name falls back to an empty string when the column is DBNull,
                     // then is cut to its first 50 characters. For example, a 62-character name
                     // keeps characters 0 to 49.
                     string kasaText = (Fonksiyonlar.DBValue(dt.Rows[i]["frBayiAdi"], "")).ToString();
                     if (kasaText.Length > 50) kasaText = kasaText.Substring(0, 50);

                     // Every row goes into the unit's drawer (khKasa = unit name, type 'Dağıtım
                     // Birimi') as cash 'Gelir'. The dealer number is kept as source id, and the
                     // fixed description 'Satış Tahsilatı' is the key TahsilatKasaHareketleriSil
                     // deletes by.
                     SqlParameter[] nakitParametreleri = {
                                baglanti.SetParameter("@tarih", SqlDbType.VarChar, GlobalDegiskenler.islemTarihi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, iDagitimBirimiAdi),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, "Dağıtım Birimi"),
                                baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Nakit"),
                                baglanti.SetParameter("@islemKaynagi", SqlDbType.BigInt, dt.Rows[i]["frBayiNo"]),
                                baglanti.SetParameter("@islemKaynagiText", SqlDbType.VarChar, kasaText),
                                baglanti.SetParameter("@islemTuru", SqlDbType.VarChar, "Gelir"),
                                baglanti.SetParameter("@islemTutari", SqlDbType.Decimal, dt.Rows[i]["tahsilatTutari"]),
                                baglanti.SetParameter("@islemKaynagiTipi", SqlDbType.VarChar, "Bayi"),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "Satış Tahsilatı"),
                                baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu)};
                     // One insert is run per shipment, and this method opens no transaction, so
                     // rows inserted before an exception stay in the table.
                     baglanti.Kaydet(insertInto, nakitParametreleri);

                 }
             }
         }
         catch (Exception excDt)
         {
             // The error is shown and control moves on to the cheque section instead of leaving
             // the method.
             MesajKutusu.Goster(excDt.ToString());
         }
         finally { }
         #endregion

         #region Çekler
         // Cheque section: the day's shipments are joined to frCek on Servis_ID = satisID, and
         // cheques whose durum is 'IPTAL' are skipped. A shipment with two cheques therefore
         // yields two rows.
         sbSQL = new StringBuilder();
         strSQL = "";
         sbSQL.Append("Select  frCek.tutar as cekTutari, frSevkiyat.DagitimBirimiAdi, frSevkiyat.frBayiNo, frSevkiyat.frBayiAdi from frSevkiyat INNER JOIN frCek ON frSevkiyat.Servis_ID=frCek.satisID where ");
         sbSQL.Append(" frSevkiyat.servisTarihi like @aramaTarihi  and ");
         sbSQL.Append("  frSevkiyat.dagitimBirimiAdi = @dagitimBirimiAdi and frSevkiyat.subeKodu=@subeKodu and frCek.durum<>'IPTAL'");

         strSQL = sbSQL.ToString();
         dt = new DataTable();

         try
         {
             // These are the same three search values as the cash section, rebuilt because each
             // section owns its parameter array.
             SqlParameter[] aramaParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, aramaTarihi ?? ""),
                                baglanti.SetParameter("@dagitimBirimiAdi", SqlDbType.VarChar, iDagitimBirimiAdi ?? ""),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)};
             dt = baglanti.dtVeriGoster(strSQL, aramaParametreleri);
             string insertInto = @"insert into frKasaHareketleri (khIslemTarihi,khkasa,khkasaTipi,khIslemTipi,khIslemkaynagiId,
                                        khIslemKaynagiText,khIslemTuru,khIslemTutari,khIslemKaynagiTipi,khAciklama, khSubeKodu)
                                    values(@tarih,@kasa,@kasaTipi,@islemTipi,@islemKaynagi,@islemKaynagiText,@islemTuru,@islemTutari,@islemKaynagiTipi,
                                            @aciklama, @subeKodu)";
             if (dt.Rows.Count > 0)
             {
                 for (int i = 0; i < dt.Rows.Count; i++)
                 {
                     string kasaText = (Fonksiyonlar.DBValue(dt.Rows[i]["frBayiAdi"], "")).ToString();
                     if (kasaText.Length > 50) kasaText = kasaText.Substring(0, 50);
                     // This has the same row shape as the cash section, with islemTipi 'Çek' and
                     // each cheque's own amount. The shared description means
                     // TahsilatKasaHareketleriSil also removes these rows when their amount is
                     // positive.
                     SqlParameter[] nakitParametreleri = {
                                baglanti.SetParameter("@tarih", SqlDbType.VarChar, GlobalDegiskenler.islemTarihi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, iDagitimBirimiAdi),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, "Dağıtım Birimi"),
                                baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Çek"),
                                baglanti.SetParameter("@islemKaynagi", SqlDbType.BigInt, dt.Rows[i]["frBayiNo"]),
                                baglanti.SetParameter("@islemKaynagiText", SqlDbType.VarChar, kasaText),
                                baglanti.SetParameter("@islemTuru", SqlDbType.VarChar, "Gelir"),
                                baglanti.SetParameter("@islemTutari", SqlDbType.Decimal, dt.Rows[i]["cekTutari"]),
                                baglanti.SetParameter("@islemKaynagiTipi", SqlDbType.VarChar, "Bayi"),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "Satış Tahsilatı"),
                                baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu)};
                     baglanti.Kaydet(insertInto, nakitParametreleri);

                 }
             }
         }
         catch (Exception excDt)
         {
             // The error is shown and processing continues with the card section.
             MesajKutusu.Goster(excDt.ToString());
         }
         finally { }
         #endregion

         #region Kredi Kartlari
         sbSQL = new StringBuilder();
         strSQL = "";
         // Card section: amounts are taken from frKasaHareketleri rows linked to a shipment
         // through sevkiyatID. The query puts no condition on the linked row's type, so every
         // movement row linked to a matching shipment is copied.
         sbSQL.Append("Select  frKasaHareketleri.khIslemTutari as kkTutari, frSevkiyat.DagitimBirimiAdi, frSevkiyat.frBayiNo, frSevkiyat.frBayiAdi from frSevkiyat INNER JOIN frKasaHareketleri ON frKasaHareketleri.sevkiyatID=frSevkiyat.Servis_ID where ");
         sbSQL.Append(" frSevkiyat.servisTarihi like @aramaTarihi  and ");
         sbSQL.Append("  frSevkiyat.dagitimBirimiAdi = @dagitimBirimiAdi and frSevkiyat.subeKodu=@subeKodu");

         strSQL = sbSQL.ToString();
         dt = new DataTable();

         try
         {
             // The date, unit and branch are bound again for this third query.
             SqlParameter[] aramaParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, aramaTarihi ?? ""),
                                baglanti.SetParameter("@dagitimBirimiAdi", SqlDbType.VarChar, iDagitimBirimiAdi ?? ""),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)};
             dt = baglanti.dtVeriGoster(strSQL, aramaParametreleri);
             string insertInto = @"insert into frKasaHareketleri (khIslemTarihi,khkasa,khkasaTipi,khIslemTipi,khIslemkaynagiId,
                                        khIslemKaynagiText,khIslemTuru,khIslemTutari,khIslemKaynagiTipi,khAciklama, khSubeKodu)
                                    values(@tarih,@kasa,@kasaTipi,@islemTipi,@islemKaynagi,@islemKaynagiText,@islemTuru,@islemTutari,@islemKaynagiTipi,
                                            @aciklama, @subeKodu)";
             if (dt.Rows.Count > 0)
             {
                 for (int i = 0; i < dt.Rows.Count; i++)
                 {
                     string kasaText = (Fonksiyonlar.DBValue(dt.Rows[i]["frBayiAdi"], "")).ToString();
                     if (kasaText.Length > 50) kasaText = kasaText.Substring(0, 50);
                     // Each linked amount is stored as 'Kredi Kartı' income in the unit drawer,
                     // with the dealer as source.
                     SqlParameter[] nakitParametreleri = {
                                baglanti.SetParameter("@tarih", SqlDbType.VarChar, GlobalDegiskenler.islemTarihi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, iDagitimBirimiAdi),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, "Dağıtım Birimi"),
                                baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Kredi Kartı"),
                                baglanti.SetParameter("@islemKaynagi", SqlDbType.BigInt, dt.Rows[i]["frBayiNo"]),
                                baglanti.SetParameter("@islemKaynagiText", SqlDbType.VarChar, kasaText),
                                baglanti.SetParameter("@islemTuru", SqlDbType.VarChar, "Gelir"),
                                baglanti.SetParameter("@islemTutari", SqlDbType.Decimal, dt.Rows[i]["kkTutari"]),
                                baglanti.SetParameter("@islemKaynagiTipi", SqlDbType.VarChar, "Bayi"),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "Satış Tahsilatı"),
                                baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu)};
                     baglanti.Kaydet(insertInto, nakitParametreleri);

                 }
             }
         }
         catch (Exception excDt)
         {
             // This is the last section, so an error here is shown and the method returns
             // normally.
             MesajKutusu.Goster(excDt.ToString());
         }
         finally { }
         #endregion
     }

     /// <summary>
     /// Moves the day's daily-drawer handovers marked 'Ana Kasaya Teslim' into the main drawer as
     /// cash income. The earlier copies are removed first by
     /// TezgahKasadanAnaKasadakiHareketleriSil, which matches the source type 'Günlük Kasa' that
     /// the insert below writes.
     /// </summary>
     public void  TezgahKasaToAnaKasa(string aramaTarihi, string kayitTarihi, int iServisNo, string iDagitimBirimiAdi)
     {
         //Tezgah kasasından ana kasaya tutarlar

         TezgahKasadanAnaKasadakiHareketleriSil();
         #region Tezgah Kasa

         StringBuilder sbSQL = new StringBuilder();
         string strSQL = "";
         // Every daily-drawer row of the branch marked as handed to the main drawer is read,
         // whatever its direction; the copy below is always booked as 'Gelir'.
         sbSQL.Append("Select * from frKasaHareketleri where ");
         sbSQL.Append(" khIslemTarihi like @aramaTarihi and ");
         sbSQL.Append("  khIslemKaynagiTipi='Ana Kasaya Teslim' and khSubeKodu=@subeKodu and khKasaTipi='Günlük Kasa'");

         strSQL = sbSQL.ToString();
         DataTable dt = new DataTable();

         try
         {
             // Only the date and branch are bound here; the unit argument takes no part in this
             // query.
             SqlParameter[] aramaParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, aramaTarihi ?? ""),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)};
             dt = baglanti.dtVeriGoster(strSQL, aramaParametreleri);
             string insertInto = @"insert into frKasaHareketleri (khIslemTarihi,khkasa,khkasaTipi,khIslemTipi,khIslemkaynagiId,
                                        khIslemKaynagiText,khIslemTuru,khIslemTutari,khIslemKaynagiTipi,khAciklama, khSubeKodu)
                                    values(@tarih,@kasa,@kasaTipi,@islemTipi,@islemKaynagi,@islemKaynagiText,@islemTuru,@islemTutari,@islemKaynagiTipi,
                                            @aciklama, @subeKodu)";
             if (dt.Rows.Count > 0)
             {
                 for (int i = 0; i < dt.Rows.Count; i++)
                 {
                   

                     // Each handover becomes a cash 'Gelir' row in 'Ana Kasa' with the same
                     // amount. The source text keeps the daily drawer's name, and the description
                     // embeds the source row's text, so source text X gives 'Günlük Kasa X
                     // Teslimi'.
                     SqlParameter[] nakitParametreleri = {
                                baglanti.SetParameter("@tarih", SqlDbType.VarChar, GlobalDegiskenler.islemTarihi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, "Ana Kasa"),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, "Ana Kasa"),
                                baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Nakit"),
                                baglanti.SetParameter("@islemKaynagi", SqlDbType.BigInt, 0),
                                baglanti.SetParameter("@islemKaynagiText", SqlDbType.VarChar, dt.Rows[i]["khKasa"]),
                                baglanti.SetParameter("@islemTuru", SqlDbType.VarChar, "Gelir"),
                                baglanti.SetParameter("@islemTutari", SqlDbType.Decimal, dt.Rows[i]["khIslemTutari"]),
                                baglanti.SetParameter("@islemKaynagiTipi", SqlDbType.VarChar, "Günlük Kasa"),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "Günlük Kasa " + dt.Rows[i]["khIslemKaynagiText"].ToString() + " Teslimi"),
                                 baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu)};
                     baglanti.Kaydet(insertInto, nakitParametreleri);

                 }
             }
         }
         catch (Exception excDt)
         {
             // The error is shown and swallowed; the delete at the top has already run, so a
             // failed read leaves no handover copies for the day.
             MesajKutusu.Goster(excDt.ToString());
         }
         finally { }
         #endregion
         }

     /// <summary>
     /// Collects into this branch's main drawer the handovers of every branch that names this
     /// branch as its central cash branch. The old copies are deleted first by source type 'Sube
     /// Kasa'. That delete sits outside the try, so its exception propagates to the caller.
     /// </summary>
     public void SubeKasaToAnaKasa(string aramaTarihi)
     {


         //şube kasasından ana kasaya tutarlar
         string delete = @"Delete from frKasaHareketleri where khIslemTarihi like @aramaTarihi and  khKasa= 'Ana Kasa' and khSubeKodu=@subeKodu and khIslemKaynagiTipi='Sube Kasa'";
         // The delete is keyed by GlobalDegiskenler.aramaTarihi, while the reads below use the
         // aramaTarihi argument. Both must describe the same day for the rebuild to replace rather
         // than add.
         SqlParameter[] deleteParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)};
         baglanti.Kaydet(delete, deleteParametreleri);

         #region Merkez Şube Vs. Teslimat

         try
         {


             DataTable dtSube = new DataTable();
             SqlParameter[] subeParametreleri = {
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)};
             // The setting is read through the FKMCore connection: frAyarlar rows whose parameter
             // 'merkezKasaSubesi' has this branch as value list the branches reporting here. GROUP
             // BY leaves each branch code once, so no branch is copied twice.
             baglanti.dtVeriDoldur(BaglantiTipi.FKMCore, dtSube,"SELECT subeKodu FROM frAyarlar WHERE parametre = 'merkezKasaSubesi' AND deger = @subeKodu GROUP BY subeKodu", subeParametreleri);


             // The whole loop shares one try, so an error on one branch is shown and the remaining
             // branches are skipped.
             foreach (DataRow dr in dtSube.Rows)
             {
                 DataTable dt = new DataTable();
                 SqlParameter[] aramaParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, aramaTarihi ?? ""),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, dr["subeKodu"].ToString())};
                 // This reads the reporting branch's own daily-drawer rows marked 'Merkez Kasaya
                 // Teslim' for the day, using that branch's code rather than Genel.SubeKodu.
                 baglanti.dtVeriDoldur(dt,"Select * from frKasaHareketleri where  khIslemTarihi like @aramaTarihi and   khIslemKaynagiTipi='Merkez Kasaya Teslim' and khSubeKodu=@subeKodu and khKasaTipi='Günlük Kasa'", aramaParametreleri);


                 if (dt.Rows.Count > 0)
                 {
                     for (int i = 0; i < dt.Rows.Count; i++)
                     {

                         // A non-blank source description is reused. A blank one is rebuilt as
                         // code, space, source text and ' Teslimi'; for example, code '02' with
                         // text 'Günlük Kasa' gives '02 Günlük Kasa Teslimi'.
                         string aciklama = dt.Rows[i]["khAciklama"].ToString().Trim();
                         if (aciklama == "") aciklama = dr["subeKodu"].ToString() + " " + dt.Rows[i]["khIslemKaynagiText"].ToString() + " Teslimi";
                         // Unlike the counter handover, the source row's islemTipi is copied, so
                         // cheque or card handovers keep their type. The new row is booked under
                         // this branch's code, not the sender's.
                         SqlParameter[] nakitParametreleri = {
                                baglanti.SetParameter("@tarih", SqlDbType.VarChar, GlobalDegiskenler.islemTarihi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, "Ana Kasa"),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, "Ana Kasa"),
                                baglanti.SetParameter("@islemTipi", SqlDbType.VarChar,  dt.Rows[i]["khIslemTipi"]),
                                baglanti.SetParameter("@islemKaynagi", SqlDbType.BigInt, 0),
                                baglanti.SetParameter("@islemKaynagiText", SqlDbType.VarChar, dt.Rows[i]["khKasa"]),
                                baglanti.SetParameter("@islemTuru", SqlDbType.VarChar, "Gelir"),
                                baglanti.SetParameter("@islemTutari", SqlDbType.Decimal, dt.Rows[i]["khIslemTutari"]),
                                baglanti.SetParameter("@islemKaynagiTipi", SqlDbType.VarChar, "Sube Kasa"),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, aciklama),
                                baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu)};
                         string insertToKasa = @"insert into frKasaHareketleri (khIslemTarihi,khkasa,khkasaTipi,khIslemTipi,khIslemkaynagiId,
                                        khIslemKaynagiText,khIslemTuru,khIslemTutari,khIslemKaynagiTipi,khAciklama, khSubeKodu)
                                    values(@tarih,@kasa,@kasaTipi,@islemTipi,@islemKaynagi,@islemKaynagiText,@islemTuru,@islemTutari,@islemKaynagiTipi,
                                            @aciklama, @subeKodu)";
                         baglanti.Kaydet(insertToKasa, nakitParametreleri);

                     }
                 }
             }


         }
         catch (Exception excDt)
         {
             // The error is shown, and branches already processed keep their inserted rows.
             MesajKutusu.Goster(excDt.ToString());
         }
         finally { }
         #endregion

     }


     /// <summary>
     /// Books a distribution unit's day-end closing into the daily drawer as cash income.
     /// AnaKasaDagitimHareketleriSil first removes the earlier copy by matching source text to the
     /// unit name. That is why khIslemKaynagiText below is filled from khKasa, which for these rows
     /// is the unit name.
     /// </summary>
     public void dagitimBirimiToGunlukKasa(string aramaTarihi, string kayitTarihi, int iServisNo, string iDagitimBirimiAdi)
     {
         //Dağıtım Birimlerinden Günlük Kasaya Gelen Tutarlar
         AnaKasaDagitimHareketleriSil(iDagitimBirimiAdi);


         StringBuilder sbSQL = new StringBuilder();
         string strSQL = "";
         sbSQL.Append("Select * from frKasaHareketleri where ");
         sbSQL.Append(" khIslemTarihi like @aramaTarihi and ");
         // The given unit's 'Kasa Kapanış' row for the date is read. Its amount becomes a
         // daily-drawer income row, whatever direction the closing row had.
         sbSQL.Append("  khIslemKaynagiTipi='Kasa Kapanış' and khSubeKodu=@subeKodu and khKasaTipi='Dağıtım Birimi' and khKasa=@dagitimBirimiAdi");

         strSQL = sbSQL.ToString();
         DataTable dt = new DataTable();

         try
         {
             // The unit name is bound both for the drawer filter and, through khKasa, for the
             // source text of the copies.
             SqlParameter[] aramaParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, aramaTarihi ?? ""),
                                baglanti.SetParameter("@dagitimBirimiAdi", SqlDbType.VarChar, iDagitimBirimiAdi ?? ""),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)};
             // Usually one closing row is expected, since KasaKapanisKaydi replaces the day's
             // earlier one, but every matching row is copied.
             dt = baglanti.dtVeriGoster(strSQL, aramaParametreleri);
             string insertInto = @"insert into frKasaHareketleri (khIslemTarihi,khkasa,khkasaTipi,khIslemTipi,khIslemkaynagiId,
                                        khIslemKaynagiText,khIslemTuru,khIslemTutari,khIslemKaynagiTipi,khAciklama, khSubeKodu)
                                    values(@tarih,@kasa,@kasaTipi,@islemTipi,@islemKaynagi,@islemKaynagiText,@islemTuru,@islemTutari,@islemKaynagiTipi,
                                            @aciklama, @subeKodu)";
             if (dt.Rows.Count > 0)
             {
                 for (int i = 0; i < dt.Rows.Count; i++)
                 {
                     // islemKaynagiTipi 'Dağıtım Birimi' falls under the delete's LIKE 'Dağıtım
                     // Birimi%' pattern, so a rerun removes this row before writing a new one.
                     SqlParameter[] nakitParametreleri = {
                                baglanti.SetParameter("@tarih", SqlDbType.VarChar, GlobalDegiskenler.islemTarihi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, "Günlük Kasa"),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, "Günlük Kasa"),
                                baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Nakit"),
                                baglanti.SetParameter("@islemKaynagi", SqlDbType.BigInt, 0),
                                baglanti.SetParameter("@islemKaynagiText", SqlDbType.VarChar, dt.Rows[i]["khKasa"]),
                                baglanti.SetParameter("@islemTuru", SqlDbType.VarChar, "Gelir"),
                                baglanti.SetParameter("@islemTutari", SqlDbType.Decimal, dt.Rows[i]["khIslemTutari"]),
                                baglanti.SetParameter("@islemKaynagiTipi", SqlDbType.VarChar, "Dağıtım Birimi"),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "Dağıtım Birimi Kasa Teslimi"),
                                baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu)};
                     baglanti.Kaydet(insertInto, nakitParametreleri);

                 }
             }
         }
         catch (Exception excDt)
         {
             // The error is shown and swallowed; the delete has already run, so a failed read
             // leaves the unit without a handover row for the day.
             MesajKutusu.Goster(excDt.ToString());
         }
         finally { }



      

     }
     /// <summary>
     /// Opens a drawer for the working day from yesterday's closing rows. Each 'Kasa Kapanış' row
     /// of the drawer becomes a cash 'Kasa Açilis' row with the same amount and the opposite
     /// direction. Nothing is deleted first, so every call adds another set; kasaAcilisiVarmi is
     /// the existing check for rows of this shape.
     /// </summary>
     public void AnakasaAcilisKaydet(string _kasaTipi)
     {
         StringBuilder sbSQL = new StringBuilder();
         string strSQL = "";
         string gelirGider;

         // Yesterday is the login date moved by -1 day and formatted by clsTarihIslemleri. The
         // trailing '%' turns it into a prefix pattern, so any text after the formatted day in
         // khIslemTarihi still matches.
         string tarih = clsTarihIslemleri.tarihFormatiYapAramaIcinGunOncesiSonrasi(GlobalDegiskenler.logindatetime, -1) + "%";

         sbSQL.Append("Select * from frKasaHareketleri where ");
         sbSQL.Append(" khIslemTarihi like @aramaTarihi and ");
         // The argument named _kasaTipi is compared with khKasa, the drawer name. Below it fills
         // the name, the type and the source text of the new row.
         sbSQL.Append("  khIslemKaynagiTipi='Kasa Kapanış' and khSubeKodu=@subeKodu and khKasa=@kasa");

         strSQL = sbSQL.ToString();
         DataTable dt = new DataTable();

         try
         {
             // A null drawer argument is bound as an empty string for the search, but the insert
             // below binds _kasaTipi as given.
             SqlParameter[] aramaParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, tarih),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, _kasaTipi ?? "")};
             dt = baglanti.dtVeriGoster(strSQL, aramaParametreleri);
             string insertInto = @"insert into frKasaHareketleri (khIslemTarihi,khkasa,khkasaTipi,khIslemTipi,khIslemkaynagiId,
                                        khIslemKaynagiText,khIslemTuru,khIslemTutari,khIslemKaynagiTipi,khAciklama, khSubeKodu)
                                    values(@tarih,@kasa,@kasaTipi,@islemTipi,@islemKaynagi,@islemKaynagiText,@islemTuru,@islemTutari,@islemKaynagiTipi,
                                            @aciklama, @subeKodu)";
             if (dt.Rows.Count > 0)
             {
                 for (int i = 0; i < dt.Rows.Count; i++)
                 {
                     // Here the direction is flipped. A closing 'Gider' of 200 opens as 'Gelir'
                     // 200, and a closing 'Gelir' of 150 opens as 'Gider' 150. Any khIslemTuru
                     // other than exactly 'Gelir' yields 'Gelir'.
                     if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                         gelirGider = "Gider";
                     else gelirGider = "Gelir";
                     SqlParameter[] nakitParametreleri = {
                                baglanti.SetParameter("@tarih", SqlDbType.VarChar, GlobalDegiskenler.islemTarihi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, _kasaTipi),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, _kasaTipi),
                                baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Nakit"),
                                baglanti.SetParameter("@islemKaynagi", SqlDbType.BigInt, 0),
                                baglanti.SetParameter("@islemKaynagiText", SqlDbType.VarChar, _kasaTipi),
                                baglanti.SetParameter("@islemTuru", SqlDbType.VarChar, gelirGider),
                                baglanti.SetParameter("@islemTutari", SqlDbType.Decimal, dt.Rows[i]["khIslemTutari"]),
                                baglanti.SetParameter("@islemKaynagiTipi", SqlDbType.VarChar, "Kasa Açilis"),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "Açilis"),
                                baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu)};
                     baglanti.Kaydet(insertInto, nakitParametreleri);

                 }
             }
         }
         catch (Exception excDt)
         {
             // Errors are shown and not rethrown, so the caller cannot tell whether an opening was
             // written.
             MesajKutusu.Goster(excDt.ToString());
         }
         finally { }



     }
     /// <summary>
     /// Carries two things from yesterday into today for one drawer. Change-fund expenses ('Bozuk
     /// Para', 'Gider') come back as change-fund income. 'Kasa Açik' difference rows come back with
     /// their direction reversed as 'Dünkü Kasa Açik'. The first part deletes nothing beforehand,
     /// so bozukParaAcilisVarmi guards it; the second part is rebuilt by delete then insert.
     /// </summary>
     public void BozukParaAcilisKaydet(string _kasaTipi)
     {
         StringBuilder sbSQL = new StringBuilder();
         StringBuilder sbSQL2 = new StringBuilder();
         string strSQL = "";
         string gelirGider2 = "";
         // This uses the same yesterday prefix pattern as AnakasaAcilisKaydet.
         string tarih = clsTarihIslemleri.tarihFormatiYapAramaIcinGunOncesiSonrasi(GlobalDegiskenler.logindatetime, -1) + "%";

         sbSQL.Append("Select * from frKasaHareketleri where ");
         sbSQL.Append(" khIslemTarihi like @aramaTarihi and ");
         // Only yesterday's expense side is read. Each row is entered again today as 'Gelir'
         // described 'Dünkü Bozuk Para', the shape bozukParaAcilisVarmi looks for.
         sbSQL.Append("  khIslemKaynagiTipi='Bozuk Para' and khSubeKodu=@subeKodu and khKasa=@kasa and khIslemTuru='Gider'");
         strSQL = sbSQL.ToString();
         DataTable dt = new DataTable();

         try
         {
             SqlParameter[] aramaParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, tarih),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, _kasaTipi ?? "")};
             dt = baglanti.dtVeriGoster(strSQL, aramaParametreleri);
             string insertInto = @"insert into frKasaHareketleri (khIslemTarihi,khkasa,khkasaTipi,khIslemTipi,khIslemkaynagiId,
                                        khIslemKaynagiText,khIslemTuru,khIslemTutari,khIslemKaynagiTipi,khAciklama, khSubeKodu)
                                    values(@tarih,@kasa,@kasaTipi,@islemTipi,@islemKaynagi,@islemKaynagiText,@islemTuru,@islemTutari,@islemKaynagiTipi,
                                            @aciklama, @subeKodu)";
             if (dt.Rows.Count > 0)
             {
                 for (int i = 0; i < dt.Rows.Count; i++)
                 {
                   
                     // The amount is carried unchanged, and only the direction differs from the
                     // source row.
                     SqlParameter[] nakitParametreleri = {
                                baglanti.SetParameter("@tarih", SqlDbType.VarChar, GlobalDegiskenler.islemTarihi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, _kasaTipi),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, _kasaTipi),
                                baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Nakit"),
                                baglanti.SetParameter("@islemKaynagi", SqlDbType.BigInt, 0),
                                baglanti.SetParameter("@islemKaynagiText", SqlDbType.VarChar, _kasaTipi),
                                baglanti.SetParameter("@islemTuru", SqlDbType.VarChar,"Gelir"),
                                baglanti.SetParameter("@islemTutari", SqlDbType.Decimal, dt.Rows[i]["khIslemTutari"]),
                                baglanti.SetParameter("@islemKaynagiTipi", SqlDbType.VarChar, "Bozuk Para"),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "Dünkü Bozuk Para"),
                                baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu)};
                     baglanti.Kaydet(insertInto, nakitParametreleri);

                 }
             }
         }
         catch (Exception excDt)
         {
             MesajKutusu.Goster(excDt.ToString());
         }
         finally { }

         // Today's carried difference rows are removed before they are rebuilt. This delete runs
         // outside any try, so its exception reaches the caller after the change-fund rows are
         // already written.
         SqlParameter[] silmeParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, _kasaTipi ?? "")};
         baglanti.Kaydet("Delete from frKasaHareketleri where khIslemTarihi like @aramaTarihi and khAciklama='Dünkü Kasa Açik' and khSubeKodu=@subeKodu and khKasa=@kasa", silmeParametreleri);
         sbSQL2.Append("Select * from frKasaHareketleri where ");
         sbSQL2.Append(" khIslemTarihi like @aramaTarihi and ");
         // The match is on description 'Kasa Açik', not source type. Yesterday's own carried rows
         // described 'Dünkü Kasa Açik' share the source type 'Kasa Açik' but are not carried
         // forward a second time.
         sbSQL2.Append("  khAciklama='Kasa Açik' and khSubeKodu=@subeKodu and khKasa=@kasa ");
         strSQL = sbSQL2.ToString();
         DataTable dt2 = new DataTable();
         try
         {
             SqlParameter[] aramaParametreleri2 = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, tarih),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, _kasaTipi ?? "")};
             // The prefix pattern for yesterday is bound here, while the delete above used today's
             // GlobalDegiskenler.aramaTarihi.
             dt2 = baglanti.dtVeriGoster(strSQL, aramaParametreleri2);
             string insertInto = @"insert into frKasaHareketleri (khIslemTarihi,khkasa,khkasaTipi,khIslemTipi,khIslemkaynagiId,
                                        khIslemKaynagiText,khIslemTuru,khIslemTutari,khIslemKaynagiTipi,khAciklama, khSubeKodu)
                                    values(@tarih,@kasa,@kasaTipi,@islemTipi,@islemKaynagi,@islemKaynagiText,@islemTuru,@islemTutari,@islemKaynagiTipi,
                                            @aciklama, @subeKodu)";
             if (dt2.Rows.Count > 0)
             {
                 for (int i = 0; i < dt2.Rows.Count; i++)
                 {
                     // The direction is reversed as for openings, so a 'Gider' difference of 75
                     // yesterday becomes a 'Gelir' of 75 today.
                     if (dt2.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                     {
                         gelirGider2 = "Gider";
                     }
                     else
                     {
                         gelirGider2 = "Gelir";
                     }
                     
                     // Source type stays 'Kasa Açik', and the new description is the key the
                     // delete above removes on the next run.
                     SqlParameter[] nakitParametreleri2 = {
                                baglanti.SetParameter("@tarih", SqlDbType.VarChar, GlobalDegiskenler.islemTarihi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, _kasaTipi),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, _kasaTipi),
                                baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Nakit"),
                                baglanti.SetParameter("@islemKaynagi", SqlDbType.BigInt, 0),
                                baglanti.SetParameter("@islemKaynagiText", SqlDbType.VarChar, _kasaTipi),
                                baglanti.SetParameter("@islemTuru", SqlDbType.VarChar, gelirGider2),
                                baglanti.SetParameter("@islemTutari", SqlDbType.Decimal, dt2.Rows[i]["khIslemTutari"]),
                                baglanti.SetParameter("@islemKaynagiTipi", SqlDbType.VarChar, "Kasa Açik"),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "Dünkü Kasa Açik"),
                                baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu)};
                     baglanti.Kaydet(insertInto, nakitParametreleri2);

                 }
             }
         }
         catch (Exception excDt)
         {
             // The error is shown and swallowed, as in the first part.
             MesajKutusu.Goster(excDt.ToString());
         }
         finally { }
     }
     /// <summary>
     /// Writes the day's closing row for a drawer, replacing any earlier one. acikTutari is signed:
     /// a positive value is stored as 'Gider', and zero or a negative value as 'Gelir' with the
     /// sign dropped. For example, 120 gives 'Gider' 120 and -80 gives 'Gelir' 80. These rows are
     /// read by AnakasaAcilisKaydet the next day and by dagitimBirimiToGunlukKasa.
     /// </summary>
     public void KasaKapanisKaydi(decimal acikTutari, string _khKasa, string _khKasaTipi)
     {

         string deleteQuery = "Delete from frKasaHareketleri where khIslemTarihi like @aramaTarihi and  khKasa= @khKasa and khSubeKodu=@subeKodu and khIslemKaynagiTipi='Kasa Kapanış'";
         // The delete is not inside a try, so a database error propagates to the caller before
         // anything is inserted.
         SqlParameter[] deleteParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                baglanti.SetParameter("@khKasa", SqlDbType.VarChar, _khKasa)};
         baglanti.Kaydet(deleteQuery, deleteParametreleri);

         // Zero takes the else branch, so a balanced drawer still gets a closing row of 0 marked
         // 'Gelir'.
         if (acikTutari > 0)
         {
             _gelirGider = "Gider";
         }
         else
         {
             _gelirGider = "Gelir";
             acikTutari = acikTutari * -1;
         }

         string insertQuery = @"insert into frKasaHareketleri (khIslemTarihi,khkasa,khkasaTipi,khIslemTipi,khIslemkaynagiId,
                                        khIslemKaynagiText,khIslemTuru,khIslemTutari,khIslemKaynagiTipi,khAciklama, khSubeKodu)
                                    values(@tarih,@kasa,@kasaTipi,@islemTipi,@islemKaynagi,@islemKaynagiText,@islemTuru,@islemTutari,@islemKaynagiTipi,
                                            @aciklama, @subeKodu)";
         // The drawer type also fills the source text, and the description equals the source type
         // 'Kasa Kapanış', which KasaDevir excludes by description.
         SqlParameter[] nakitParametreleri = {
                                baglanti.SetParameter("@tarih", SqlDbType.VarChar,GlobalDegiskenler.islemTarihi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, _khKasa),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, _khKasaTipi),
                                baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Nakit"),
                                baglanti.SetParameter("@islemKaynagi", SqlDbType.BigInt, 0),
                                baglanti.SetParameter("@islemKaynagiText", SqlDbType.VarChar, _khKasaTipi),
                                baglanti.SetParameter("@islemTuru", SqlDbType.VarChar, _gelirGider),
                                baglanti.SetParameter("@islemTutari", SqlDbType.Decimal, acikTutari),
                                baglanti.SetParameter("@islemKaynagiTipi", SqlDbType.VarChar, "Kasa Kapanış"),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "Kasa Kapanış"),
                                baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu)};
         baglanti.Kaydet(insertQuery, nakitParametreleri);

     }
     /// <summary>
     /// Records the counted difference of a drawer, replacing the day's earlier one, with the same
     /// sign rule as KasaKapanisKaydi. For example, 30 gives 'Gider' 30 and -45 gives 'Gelir' 45.
     /// </summary>
     public void KasaAcikKaydi(decimal acikTutari, string _khKasa, string _khKasaTipi)
     {

         // The extra khAciklama='Kasa Açik' condition spares the 'Dünkü Kasa Açik' rows that
         // BozukParaAcilisKaydet writes with the same source type.
         string deleteQuery = "Delete from frKasaHareketleri where khIslemTarihi like @aramaTarihi and  khKasa= @khKasa and khSubeKodu=@subeKodu and khIslemKaynagiTipi='Kasa Açik' and khAciklama='Kasa Açik'";
         SqlParameter[] deleteParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                baglanti.SetParameter("@khKasa", SqlDbType.VarChar, _khKasa)};
         baglanti.Kaydet(deleteQuery, deleteParametreleri);
         // Unlike the closing row, a zero difference writes nothing, so after the delete the day
         // has no difference row for this drawer.
         if (acikTutari != 0)
         {
             if (acikTutari > 0)
             {
                 _gelirGider = "Gider";
             }
             if (acikTutari < 0)
             {
                 _gelirGider = "Gelir";
                 acikTutari = acikTutari * -1;
             }

             string insertQuery = @"insert into frKasaHareketleri (khIslemTarihi,khkasa,khkasaTipi,khIslemTipi,khIslemkaynagiId,
                                        khIslemKaynagiText,khIslemTuru,khIslemTutari,khIslemKaynagiTipi,khAciklama, khSubeKodu)
                                    values(@tarih,@kasa,@kasaTipi,@islemTipi,@islemKaynagi,@islemKaynagiText,@islemTuru,@islemTutari,@islemKaynagiTipi,
                                            @aciklama, @subeKodu)";
             // The description 'Kasa Açik' is what BozukParaAcilisKaydet searches for on the
             // following day.
             SqlParameter[] nakitParametreleri = {
                                baglanti.SetParameter("@tarih", SqlDbType.VarChar, GlobalDegiskenler.islemTarihi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, _khKasa),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, _khKasaTipi),
                                baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Nakit"),
                                baglanti.SetParameter("@islemKaynagi", SqlDbType.BigInt, 0),
                                baglanti.SetParameter("@islemKaynagiText", SqlDbType.VarChar, _khKasaTipi),
                                baglanti.SetParameter("@islemTuru", SqlDbType.VarChar, _gelirGider),
                                baglanti.SetParameter("@islemTutari", SqlDbType.Decimal, acikTutari),
                                baglanti.SetParameter("@islemKaynagiTipi", SqlDbType.VarChar, "Kasa Açik"),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "Kasa Açik"),
                                baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu)};
             baglanti.Kaydet(insertQuery, nakitParametreleri);
         }

     }
     /// <summary>
     /// Gives the carry-over of a drawer in the current branch up to the day in
     /// GlobalDegiskenler.aramaTarihi.
     /// </summary>
     public static decimal KasaDevir(string _khKasa)
     {
         return KasaDevir(_khKasa, Genel.SubeKodu);
     }
     public static decimal KasaDevir(string _khKasa, string subeKodu)
     {
         
         // aramaTarihi is read as year, month and day from its first eight characters (positions
         // 0–3, 4–5 and 6–7). A shorter or non-numeric value throws instead of returning 0.
         DateTime aramaTarih = new DateTime(Convert.ToInt32(GlobalDegiskenler.aramaTarihi.Substring(0, 4)), Convert.ToInt32(GlobalDegiskenler.aramaTarihi.Substring(4, 2)), Convert.ToInt32(GlobalDegiskenler.aramaTarihi.Substring(6, 2)));
         // The DateTime has no time part, and the sums take rows strictly before it, so the day
         // itself is excluded.
         return KasaDevir(_khKasa, aramaTarih, subeKodu);

     }

     /// <summary>
     /// Returns the balance of a drawer's 'Demir Para' cash movements before day d: cash 'Gelir'
     /// minus cash 'Gider' whose description contains 'Demir Para', always in the current branch.
     /// Row dates pass through the database functions TARIHDONUSTUR and KISATARIH before
     /// comparison. d.Date drops the time, so all of day d is left out; for example, 500 in and 120
     /// out earlier gives 380.
     /// </summary>
     public static decimal DemirParaDevir(string _khKasa, DateTime d)
     {
         //Gelir
         decimal Gelir = Convert.ToDecimal(baglanti.TekDeger("SELECT "+
   " ISNULL(SUM(khIslemTutari), 0) "+
"FROM "+
    "frKasaHareketleri "+
"WHERE "+
   " khSubeKodu = @subeKodu AND "+
   " khIslemTuru = 'Gelir' AND "+
   " khIslemTipi = 'Nakit' AND "+
   " khAciklama LIKE '%Demir Para%' AND "+
   " dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) < @tarih AND "+
   " khKasa = @kasa", new SqlParameter[] {
                                baglanti.SetParameter("@tarih", SqlDbType.DateTime, d.Date),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, _khKasa ?? "")}));
       

         //Gider
         decimal Gider = Convert.ToDecimal(baglanti.TekDeger(@"SELECT 
    ISNULL(SUM(khIslemTutari), 0) 
FROM 
    frKasaHareketleri 
WHERE 
    khSubeKodu = @subeKodu AND 
    khIslemTuru = 'Gider' AND 
    khIslemTipi = 'Nakit' AND 
    khAciklama LIKE '%Demir Para%' AND 
    dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) < @tarih AND 
    khKasa = @kasa", new SqlParameter[] {
                                baglanti.SetParameter("@tarih", SqlDbType.DateTime, d.Date),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, _khKasa ?? "")}));

         // ISNULL makes an empty set sum to 0, so a drawer without such rows yields 0.
         return Gelir - Gider;
     }
   
     /// <summary>
     /// Returns the general carry-over before d as 'Gelir' minus 'Gider', leaving out cheque rows
     /// and rows described 'Kasa Kapanış'. An empty subeKodu drops the branch filter and an empty
     /// _khKasa drops the drawer filter. A null value is not treated as empty: it keeps its clause
     /// and binds an empty string. d is used with any time part, unlike DemirParaDevir.
     /// </summary>
     public static decimal KasaDevir(string _khKasa, DateTime d, string subeKodu)
     {

         //Gelir
         decimal Gelir = Convert.ToDecimal(baglanti.TekDeger(@"SELECT 
    ISNULL(SUM(khIslemTutari), 0) 
FROM 
    frKasaHareketleri 
WHERE " + (subeKodu == "" ? "" : @"   khSubeKodu = @subeKodu AND ") + @"
   khIslemTuru = 'Gelir' AND
    khIslemTipi <> 'Çek' AND " +
    "khAciklama <> 'Kasa Kapanış' AND " +
   " dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) < @tarih" + (_khKasa == "" ? "" : " AND khKasa = @kasa"), new SqlParameter[] {
                                baglanti.SetParameter("@tarih", SqlDbType.DateTime, d),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, _khKasa ?? "")}));

         //Gider
         decimal Gider = Convert.ToDecimal(baglanti.TekDeger(@"SELECT 
    ISNULL(SUM(khIslemTutari), 0) 
FROM 
    frKasaHareketleri 
WHERE " + (subeKodu == "" ? "" : @"   khSubeKodu = @subeKodu AND ") + @"
   khIslemTuru = 'Gider' AND
    khIslemTipi <> 'Çek' AND " +
    "khAciklama <> 'Kasa Kapanış' AND " +
   " dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) < @tarih" + (_khKasa == "" ? "" : " AND khKasa = @kasa"), new SqlParameter[] {
                                baglanti.SetParameter("@tarih", SqlDbType.DateTime, d),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? ""),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, _khKasa ?? "")}));

         // For example, income 1,000 and expense 250 before d return 750; a negative result means
         // more went out than came in.
         return Gelir - Gider;
     }
     /// <summary>
     /// Returns the balance of every row before d, with no drawer, type or description filter, so
     /// cheques and closing rows count too. An empty subeKodu covers all branches.
     /// </summary>
     public static decimal KasaGenelDevir(DateTime d, string subeKodu)
     {

         //Gelir
         decimal Gelir = Convert.ToDecimal(baglanti.TekDeger(@"SELECT 
    ISNULL(SUM(khIslemTutari), 0) 
FROM 
    frKasaHareketleri 
WHERE " + (subeKodu == "" ? "" : @"   khSubeKodu = @subeKodu AND ") + @"
   khIslemTuru = 'Gelir' AND " +
   " dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) < @tarih", new SqlParameter[] {
                                baglanti.SetParameter("@tarih", SqlDbType.DateTime, d),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? "")}));
        
         //Gider
         decimal Gider = Convert.ToDecimal(baglanti.TekDeger(@"SELECT 
    ISNULL(SUM(khIslemTutari), 0) 
FROM 
    frKasaHareketleri 
WHERE " + (subeKodu == "" ? "" : @"   khSubeKodu = @subeKodu AND ") + @"
   khIslemTuru = 'Gider' AND " +
   " dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) < @tarih", new SqlParameter[] {
                                baglanti.SetParameter("@tarih", SqlDbType.DateTime, d),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? "")}));

         // Both sums fall back to 0 through ISNULL, so an empty branch returns 0.
         return Gelir - Gider;
     }
     /// <summary>
     /// Covers all bank drawers of the current branch, because the empty bank name drops the khKasa
     /// filter.
     /// </summary>
     public static decimal BankaDevir(DateTime d)
     {
         return BankaDevir("", d, Genel.SubeKodu);
     }
     /// <summary>
     /// Returns the bank balance before d over rows with drawer type 'Banka', the type
     /// bankaKasaHareketleriYarat and bankaKasaHareketiYarat write. The bank-name and branch
     /// clauses are added only when non-empty. Their parameters are bound either way, and an unused
     /// one is simply not referenced by the SQL.
     /// </summary>
     public static decimal BankaDevir(string banka, DateTime d, string subeKodu)
     {

         //Gelir
         decimal Gelir = Convert.ToDecimal(baglanti.TekDeger(@"SELECT 
    ISNULL(SUM(khIslemTutari), 0) 
FROM 
    frKasaHareketleri 
WHERE " + (banka == "" ? "" :"khKasa = @banka AND ") + (subeKodu == "" ? "" : @"   khSubeKodu = @subeKodu AND ") + @"
   khIslemTuru = 'Gelir' AND " +
   " dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) < @tarih AND khKasaTipi = 'Banka'", new SqlParameter[] {
                                baglanti.SetParameter("@tarih", SqlDbType.DateTime, d),
                                baglanti.SetParameter("@banka", SqlDbType.VarChar, banka ?? ""),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? "")}));

         //Gider
         decimal Gider = Convert.ToDecimal(baglanti.TekDeger(@"SELECT 
    ISNULL(SUM(khIslemTutari), 0) 
FROM 
    frKasaHareketleri 
WHERE " + (banka == "" ? "" : "khKasa = @banka AND ") + (subeKodu == "" ? "" : @"   khSubeKodu = @subeKodu AND ") + @"
   khIslemTuru = 'Gider' AND " +
   " dbo.KISATARIH(dbo.TARIHDONUSTUR(khIslemTarihi)) < @tarih AND khKasaTipi = 'Banka'", new SqlParameter[] {
                                baglanti.SetParameter("@tarih", SqlDbType.DateTime, d),
                                baglanti.SetParameter("@banka", SqlDbType.VarChar, banka ?? ""),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu ?? "")}));

         // For example, 5,000 deposited and 1,200 withdrawn before d give 3,800.
         return Gelir - Gider;
     }
     /// <summary>
     /// Deletes one movement row by khID, whatever its type. It returns false only when the delete
     /// throws.
     /// </summary>
     public bool KapanışKaydiSil(int kayitID)
     {
         try
         {
             string strSQL = "Delete from frKasaHareketleri where khID=@id";
             SqlParameter[] sqlParametreleri ={ baglanti.SetParameter("@id",SqlDbType.BigInt,kayitID)};
   
            

                 baglanti.Kaydet(strSQL, sqlParametreleri);
                 
                 return true;
         }
         catch (Exception)
         {
             return false;
         }
         finally { }
     }
     /// <summary>
     /// Removes the rows kasaHareketiKaydet writes for a unit: description 'Satış Tahsilatı',
     /// drawer equal to the unit, current branch, and the day in GlobalDegiskenler.aramaTarihi.
     /// Rows with an amount of 0 or less are not matched.
     /// </summary>
     public bool TahsilatKasaHareketleriSil(string _dagitimiBirimiAdi)
     {
         try
         {
             string deleteQuery = "Delete from frKasaHareketleri where khIslemTarihi like @aramaTarihi and  khIslemTutari>0 and khKasa= @dagitimBirimi and khSubeKodu=@subeKodu and khAciklama='Satış Tahsilatı'";
             SqlParameter[] deleteParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, _dagitimiBirimiAdi),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)};
             baglanti.Kaydet(deleteQuery, deleteParametreleri);
             return true;
         }
         catch (Exception)
         {
             return false;
         }
         finally { }
     }
     /// <summary>
     /// Clears the daily-drawer copies of one unit's handovers for the day, matched by source text
     /// equal to the unit name. dagitimBirimiToGunlukKasa calls it before re-inserting. It returns
     /// false if the delete throws.
     /// </summary>
     public bool AnaKasaDagitimHareketleriSil(string dagitimBirimi)
     {
         try
         {
             // Matches both 'Dağıtım Birimi' handovers and frmSevkiyat's 'Dağıtım Birimi Kağıt Para' rows.
             string deleteQuery = "Delete from frKasaHareketleri where khIslemTarihi like @aramaTarihi and  khKasa= 'Günlük Kasa' and khSubeKodu=@subeKodu and khIslemKaynagiTipi like 'Dağıtım Birimi%' AND khIslemKaynagiText = @dagitimBirimi";
             SqlParameter[] deleteParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu),
                                baglanti.SetParameter("@dagitimBirimi", SqlDbType.VarChar, dagitimBirimi ?? "")};
             baglanti.Kaydet(deleteQuery, deleteParametreleri);
             return true;
         }
         catch (Exception)
         {
             return false;
         }
         finally { }
     }
     /// <summary>
     /// Clears the main-drawer rows with source type 'Günlük Kasa' that TezgahKasaToAnaKasa writes.
     /// The match covers the whole branch and day, not one daily drawer.
     /// </summary>
     public bool TezgahKasadanAnaKasadakiHareketleriSil()
     {
         try
         {
             string deleteQuery = "Delete from frKasaHareketleri where khIslemTarihi like @aramaTarihi and  khKasa= 'Ana Kasa' and khSubeKodu=@subeKodu and khIslemKaynagiTipi='Günlük Kasa'";
             SqlParameter[] deleteParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)};
             baglanti.Kaydet(deleteQuery, deleteParametreleri);
             return true;
         }
         catch (Exception)
         {
             return false;
         }
         finally { }
     }
     /// <summary>
     /// Sums a drawer's 'Gider' rows for the day whose source id equals servisNo, leaving out
     /// closing rows; no branch filter is applied.
     /// </summary>
     public decimal DagitimBirimiGiderleri(string kasaTipi, int servisNo)
     {
         SqlParameter[] sqlParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, kasaTipi ?? "")};
         // servisNo is written into the SQL as its digits, so 42 gives khIslemKaynagiId='42'.
         // ISNULL returns 0 when nothing matches.
         return Convert.ToDecimal(baglanti.TekDeger("SELECT ISNULL(SUM(khIslemTutari), 0) as islemTutari FROM frKasaHareketleri WHERE (khIslemTarihi LIKE @aramaTarihi AND khKasa=@kasa AND khIslemTuru='Gider' AND khIslemKaynagiTipi!='Kasa Kapanış' and khIslemKaynagiId='" + servisNo.ToString() + "')", sqlParametreleri));
     }
     /// <summary>
     /// Mirrors the day's main-drawer bank movements into the bank drawers. Each 'Ana Kasa' row
     /// with source type 'Banka' gets a twin in the drawer named by its source text, with type
     /// 'Banka' and the opposite direction. For example, 'Gider' 1,000 from the main drawer to a
     /// bank becomes 'Gelir' 1,000 in that bank. BankaKasaHareketleriSil runs first, so reruns
     /// replace the twins.
     /// </summary>
     public void bankaKasaHareketleriYarat()
     {
         //önce yaratılanları sil
         BankaKasaHareketleriSil();

         #region KayitYarat

         StringBuilder sbSQL = new StringBuilder();
         string strSQL = "";
         sbSQL.Append("Select * from frKasaHareketleri where ");
         sbSQL.Append(" khIslemTarihi like @aramaTarihi AND khKasa='Ana Kasa' AND ");
         // Only main-drawer rows whose source type is 'Banka' are mirrored; the twins themselves
         // have drawer type 'Banka' and source type 'Ana Kasa', so they are never read back here.
         sbSQL.Append("  khSubeKodu=@subeKodu AND khIslemKaynagiTipi='Banka'");

         strSQL = sbSQL.ToString();
         string gelirGider = "";
         DataTable dt = new DataTable();

         try
         {
             SqlParameter[] aramaParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)};
             dt = baglanti.dtVeriGoster(strSQL, aramaParametreleri);
             // This insert lists khIslemKaynagiId last, and the twin stores the main-drawer row's
             // khID there as a link back to its origin.
             string insertInto = @"insert into frKasaHareketleri (khIslemTarihi,khkasa,khkasaTipi,khIslemTipi,
                                 khIslemKaynagiText,khIslemTuru,khIslemTutari,khIslemKaynagiTipi,khAciklama, khSubeKodu,khIslemKaynagiId)
                                values(@tarih,@kasa,@kasaTipi,@islemTipi,@islemKaynagiText,@islemTuru,
                                @islemTutari,@islemKaynagiTipi,@aciklama, @subeKodu, @islemKaynagiId)";

             if (dt.Rows.Count > 0)
             {
                 for (int i = 0; i < dt.Rows.Count; i++)
                 {
                     //gelirGider
                     if (dt.Rows[i]["khIslemTuru"].ToString() == "Gelir")
                     {
                         gelirGider = "Gider";
                     }
                     else
                     {
                         gelirGider = "Gelir";
                     }
                     // The bank name comes from the main-drawer row's khIslemKaynagiText, and the
                     // description is copied as is. islemTipi is always 'Nakit'.
                     SqlParameter[] kasaParametreleri = {
                                baglanti.SetParameter("@tarih", SqlDbType.VarChar, GlobalDegiskenler.islemTarihi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, dt.Rows[i]["khIslemKaynagiText"]),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, "Banka"),
                                baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Nakit"),
                                baglanti.SetParameter("@islemKaynagiId", SqlDbType.BigInt, dt.Rows[i]["khID"]),
                                baglanti.SetParameter("@islemKaynagiText", SqlDbType.VarChar, "Ana Kasa"),
                                baglanti.SetParameter("@islemTuru", SqlDbType.VarChar, gelirGider),
                                baglanti.SetParameter("@islemTutari", SqlDbType.Decimal, dt.Rows[i]["khIslemTutari"]),
                                baglanti.SetParameter("@islemKaynagiTipi", SqlDbType.VarChar, "Ana Kasa"),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, dt.Rows[i]["khAciklama"]),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)};
                     baglanti.Kaydet(insertInto, kasaParametreleri);

                 }
             }
         }
         catch (Exception excDt)
         {
             // The error is shown, and twins inserted before it remain.
             MesajKutusu.Goster(excDt.ToString());
         }
         finally { }




         #endregion
     }
     /// <summary>
     /// Removes the twins bankaKasaHareketleriYarat writes: drawer type 'Banka' with source type
     /// 'Ana Kasa', for the current branch and day. Errors are swallowed without a message, and the
     /// method returns nothing.
     /// </summary>
     public void BankaKasaHareketleriSil()
     {
         try
         {
             // Only mirror rows with drawer type 'Banka' and source type 'Ana Kasa' are matched,
             // for the current branch.
             string deleteQuery = "Delete from frKasaHareketleri where khIslemTarihi like @aramaTarihi AND khKasaTipi='Banka' AND khIslemKaynagiTipi='Ana Kasa' AND khSubeKodu=@subeKodu";
             SqlParameter[] deleteParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)};
             baglanti.Kaydet(deleteQuery, deleteParametreleri);
     
         }
         catch (Exception)
         {
         }
         finally { }


     }

     /// <summary>
     /// Adds one bank-drawer row for a cheque operation. The bank's name is looked up in
     /// frBayiFirinFabrika by bankaID (column unvan), so BankaDevir can filter by khKasa.
     /// giderGelir is stored as given and counts in the Devir sums only when it is exactly 'Gelir'
     /// or 'Gider'. Returns true after the insert and false after showing an error.
     /// </summary>
     public bool bankaKasaHareketiYarat(string giderGelir,decimal tutar,int bankaID)
     {
         
         #region Banka kasa
         string khKasa = "";
         //kasası olan bankanın ismini kaydediyoruz. Bakiye güncelleme yaparken bankayı bulmak için...
         #region Banka Ismi
         string st = "";
         // bankaID is an int written into the SQL as its digits. This lookup runs before the try,
         // so its errors reach the caller instead of returning false.
         st = " SELECT * FROM frBayiFirinFabrika WHERE ID="+bankaID.ToString();
         SqlDataReader drBankaIsmi = baglanti.drKayitGetir(st);
         
         // If several rows come back the last unvan wins; with none, khKasa stays an empty string.
         while (drBankaIsmi.Read())
         {
            khKasa = drBankaIsmi["unvan"].ToString();
         }
         drBankaIsmi.Close();
         #endregion
         try
         {
             
             string insertInto = @"insert into frKasaHareketleri (khIslemTarihi,khkasa,khkasaTipi,khIslemTipi,
                                 khIslemKaynagiText,khIslemTuru,khIslemTutari,khIslemKaynagiTipi,khAciklama, khSubeKodu,khIslemKaynagiId)
                                values(@tarih,@kasa,@kasaTipi,@islemTipi,@islemKaynagiText,@islemTuru,
                                @islemTutari,@islemKaynagiTipi,@aciklama, @subeKodu, @islemKaynagiId)";
             // Source id is the bank's ID and both source type and text are 'Çek'.
             SqlParameter[] kasaParametreleri = {
                                baglanti.SetParameter("@tarih", SqlDbType.VarChar, GlobalDegiskenler.islemTarihi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar,khKasa),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, "Banka"),
                                baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Nakit"),
                                baglanti.SetParameter("@islemKaynagiId", SqlDbType.BigInt, bankaID),
                                baglanti.SetParameter("@islemKaynagiText", SqlDbType.VarChar, "Çek"),
                                baglanti.SetParameter("@islemTuru", SqlDbType.VarChar, giderGelir),
                                baglanti.SetParameter("@islemTutari", SqlDbType.Decimal, tutar),
                                baglanti.SetParameter("@islemKaynagiTipi", SqlDbType.VarChar, "Çek"),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "Cek islemi"),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)};
         baglanti.Kaydet(insertInto, kasaParametreleri);
         return true;
         }
     catch (Exception excDt)
     {
         MesajKutusu.Goster(excDt.ToString());
         return false;
     }
         finally { }
         #endregion
     }
     /// <summary>
     /// Replaces the day's counter-to-daily-drawer handover. The old 'Tezgah Kasasi' rows are
     /// deleted, then one cash 'Gelir' row of islemTutari is added to 'Günlük Kasa'.
     /// </summary>
     public void TezgahKasaHareketiYarat(decimal islemTutari)
     {
         // The delete matches on GlobalDegiskenler.aramaTarihi and the insert is stamped with
         // GlobalDegiskenler.islemTarihi. A later call replaces this row only while that stamp
         // still matches the pattern.
         TezhagKasaHareketleriSil();
         #region Kasaya Aktarım...
         StringBuilder sbSQL = new StringBuilder();
         try
         {
             string strSQL = @"insert into frKasaHareketleri (khIslemTarihi,khkasa,khkasaTipi,khIslemTipi,khIslemkaynagiId,
                                        khIslemKaynagiText,khIslemTuru,khIslemTutari,khIslemKaynagiTipi,khAciklama, khSubeKodu)
                                    values(@tarih,@kasa,@kasaTipi,@islemTipi,@islemKaynagi,@islemKaynagiText,@islemTuru,@islemTutari,@islemKaynagiTipi,
                                            @aciklama, @subeKodu)";
             SqlParameter[] kasaParametreleri = {
                                baglanti.SetParameter("@tarih", SqlDbType.VarChar, GlobalDegiskenler.islemTarihi),
                                baglanti.SetParameter("@kasa", SqlDbType.VarChar, "Günlük Kasa"),
                                baglanti.SetParameter("@kasaTipi", SqlDbType.VarChar, "Günlük Kasa"),
                                baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, "Nakit"),
                                baglanti.SetParameter("@islemKaynagi", SqlDbType.BigInt, 0),
                                baglanti.SetParameter("@islemKaynagiText", SqlDbType.VarChar, "Tezgah Kasasi"),
                                baglanti.SetParameter("@islemTuru", SqlDbType.VarChar, "Gelir"),
                                baglanti.SetParameter("@islemTutari", SqlDbType.Decimal, islemTutari),
                                baglanti.SetParameter("@islemKaynagiTipi", SqlDbType.VarChar, "Tezgah Kasasi"),
                                baglanti.SetParameter("@aciklama", SqlDbType.VarChar, "Tezgah Kasasi Günlük Kasaya Teslimi"),
                                baglanti.SetParameter("@subeKodu", SqlDbType.Char, Genel.SubeKodu)};
             // The amount is stored as passed, with no sign handling, so a negative value becomes
             // a negative 'Gelir'.
             baglanti.Kaydet(strSQL, kasaParametreleri);
         }
         catch (Exception excDt)
         {
             MesajKutusu.Goster(excDt.ToString());
         }
         finally { }
         #endregion
     }
     /// <summary>
     /// Deletes every 'Tezgah Kasasi' row in the branch's daily drawer for the day. Returns false
     /// if the delete throws.
     /// </summary>
     public bool TezhagKasaHareketleriSil()
     {
         try
         {
             string deleteQuery = "Delete from frKasaHareketleri where khIslemTarihi like @aramaTarihi and  khKasa= 'Günlük Kasa' and khSubeKodu=@subeKodu and khIslemKaynagiTipi = 'Tezgah Kasasi'";
             SqlParameter[] deleteParametreleri = {
                                baglanti.SetParameter("@aramaTarihi", SqlDbType.VarChar, GlobalDegiskenler.aramaTarihi),
                                baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu)};
             baglanti.Kaydet(deleteQuery, deleteParametreleri);
             return true;

         }
         catch (Exception)
         {
             return false;
         }
         finally { }
     }

    }
}
