/*
 * Builds and sends e-archive and e-invoice documents for one invoice series and number, and
 * handles several event handlers of the free-invoice entry form. EArsivKaydet reads the grouped
 * shipment lines, the delivery notes, the seller company record and the buyer dealer record. It
 * fills a CreateXML.Fatura object from them and then passes the invoice to whichever provider
 * GlobalDegiskenler.EFaturaTipi names. EFaturaKaydet skips the data gathering and sends by series
 * and number alone. The handlers fill the product grid, pick the dealer, apply one discount rate
 * to every row and open the print view for the series and number on the form.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace DorneNo
{
    public partial class frmSerbestFaturaGirisi : DevExpress.XtraEditors.XtraForm
    {
        #region EFatura

        /// <summary>
        /// Builds an e-archive invoice for one series/number pair and hands it to the provider set
        /// in GlobalDegiskenler.EFaturaTipi. It returns false only when there are no shipment
        /// lines, no company record, no dealer number or no buyer record, or when the Gartevia
        /// login fails. Once the provider branch is reached it returns the result the provider
        /// call reported, or true on a path where no provider call reports a result.
        /// </summary>
        public static bool EArsivKaydet(string fatSeri, string fatno, bool anaBayi, string efaturaDate, string anabayiadi, string FaruraProfili, string gonderimSekli, string Faturatipi, string SipNo,string _OzelNote)
        {
            // Each call gets a fresh random ETTN, so saving the same series and number twice
            // yields two different document identifiers.
            CreateXML.Fatura ART = new CreateXML.Fatura();
            ART.FaturaFirma = GlobalDegiskenler.EFaturaTipi;
            ART.GonderimTipi = GlobalDegiskenler.EFaturaGonderimTipi;
            ART.PortalKullaniciKodu = GlobalDegiskenler.EFaturaKullanici;
            ART.PortalKullaniciSifre = GlobalDegiskenler.EFaturaPassword;
            ART.DizaynPath = Application.StartupPath + "\\FaturaDizayn\\";
            ART.FaturaPath = GlobalDegiskenler.EFaturaPath;
            ART.FaturaSuretMi = false;
            ART.ETTN = Guid.NewGuid();
            ART.FaturaTipi = CreateXML.Enums.FaturaTipi.SATIS;
            ART.TicariSicilNo = 0;
            ART.ParaBirimi = CreateXML.Enums.ParaBirimi.TRY;



            // sql is kept outside both branches so the empty-result log below can record whichever
            // query ran.
            string sql = "";
            DataTable dt = new DataTable();
            // A given date fixes the invoice date, and lines are grouped without regard to their
            // own faturaTarihi. With no date, faturaTarihi joins the grouping, so one product sold
            // on two dates gives two rows, and the first row's date becomes the invoice date.
            if (efaturaDate != "")
            {
                // With anaBayi, frBayiNo is replaced by the anaBayiID of the dealer whose title
                // equals @anabayiadi, and frBayiNo leaves the GROUP BY, so lines of different
                // dealers merge per product and price. For kdvDurumu=1 the stored price includes
                // VAT: price 118 at rate 18 gives kdvsizsatisFiyati 118/1.18 = 100 and ondalikKdv
                // 18. Otherwise price 100 at rate 18 gives kdvsizsatisFiyati 100 and ondalikKdv
                // 18. Rows with frBayiNo -1 are excluded, and the inner joins drop products that
                // have no unit constant.
                sql = "SELECT " + (anaBayi ? @"(SELECT anaBayiID FROM frBayiFirinFabrika WHERE unvan = @anabayiadi)" : " sev.frBayiNo") + @" as frBayiNo,
                            sev.urunNO,   
							sum(ISNULL(sev.satisMiktari, 0)) AS satisMiktari, 
                              ISNULL(sev.ondalikFiyati, 0)  AS ondalikFiyati

                            , 
                            case when kdvDurumu=1 then ISNULL(sev.ondalikFiyati, 0) - convert(decimal(18,6),ISNULL(sev.ondalikFiyati, 0))/convert(decimal(18,6),(1+convert(decimal(18,6),ISNULL(sev.kdvOrani, 0))/100)) else ISNULL(sev.ondalikFiyati, 0)*ISNULL(sev.kdvOrani, 0)/100 end  AS ondalikKdv, 
                            sev.kdvDurumu  ,					
                            case when kdvDurumu=1 then convert(decimal(18,6),ISNULL(sev.ondalikFiyati, 0))/convert(decimal(18,6),(1+convert(decimal(18,6),ISNULL(sev.kdvOrani, 0))/100)) else ISNULL(sev.ondalikFiyati, 0) end  AS kdvsizsatisFiyati, 
                            sev.kdvDurumu  ,

                            sev.kdvDurumu,    ISNULL(sev.kdvOrani, 0) AS kdvOrani, 
                            ISNULL(sev.iskOrani, 0) AS iskOrani,    sev.urunAdi,    ISNULL(ebkod.deger, '') AS urunKodu,    birim.deger1 as Birim ,'' as olcuBirimKodu
                            FROM frSevkiyat AS sev LEFT JOIN frEkBilgi AS ebver ON ebver.tabloAdi = 'frUrun' AND ebver.alan = 'EFaturaVergi' AND ebver.ID = sev.urunNO 
                            LEFT JOIN frEkBilgi AS ebkod ON ebkod.tabloAdi = 'frUrun' AND ebkod.alan = 'EFaturaUrunKodu' AND ebkod.ID = sev.urunNO 
                            inner join frurun ur on ur.urunID=sev.urunNO
                            inner join frsabitler Birim on Birim.SabitTipi='birim' and birim.SabitID= ur.Birim WHERE    sev.faturaSeriNo = @fatSeri AND    sev.faturaSiraNo = @fatno AND sev.frBayiNo!=-1
                            group by  " + (anaBayi ? "" : " sev.frBayiNo,") + @"    sev.urunNO,    
                            sev.ondalikFiyati,    sev.kdvDurumu, ISNULL(sev.iskOrani, 0), ISNULL(sev.kdvOrani, 0),    sev.urunAdi,ebkod.deger,    birim.deger1 ";
                SolviRo.Genel.baglanti.dtVeriDoldur(dt, sql, new SqlParameter[] { new SqlParameter("@fatSeri", fatSeri ?? ""), new SqlParameter("@fatno", fatno ?? ""), new SqlParameter("@anabayiadi", anabayiadi ?? "") }, false);
                // Convert.ToDateTime parses the text with the current culture and throws
                // FormatException if it cannot, so an unparseable date ends the method with an
                // exception rather than false.
                ART.FaturaTarih = Convert.ToDateTime(efaturaDate);
            }
            else
            {
                sql = "SELECT " + (anaBayi ? @"(SELECT anaBayiID FROM frBayiFirinFabrika WHERE unvan = @anabayiadi)" : " sev.frBayiNo") + @" as frBayiNo,
                            sev.urunNO,   
							sum(ISNULL(sev.satisMiktari, 0)) AS satisMiktari, 
                              ISNULL(sev.ondalikFiyati, 0)  AS ondalikFiyati

                            , 
                            case when kdvDurumu=1 then ISNULL(sev.ondalikFiyati, 0) - convert(decimal(18,6),ISNULL(sev.ondalikFiyati, 0))/convert(decimal(18,6),(1+convert(decimal(18,6),ISNULL(sev.kdvOrani, 0))/100)) else ISNULL(sev.ondalikFiyati, 0)*ISNULL(sev.kdvOrani, 0)/100 end  AS ondalikKdv, 
                            sev.kdvDurumu  ,					
                            case when kdvDurumu=1 then convert(decimal(18,6),ISNULL(sev.ondalikFiyati, 0))/convert(decimal(18,6),(1+convert(decimal(18,6),ISNULL(sev.kdvOrani, 0))/100)) else ISNULL(sev.ondalikFiyati, 0) end  AS kdvsizsatisFiyati, 
                            sev.kdvDurumu  ,
                            faturaTarihi,
                            sev.kdvDurumu,    ISNULL(sev.kdvOrani, 0) AS kdvOrani, 
                            ISNULL(sev.iskOrani, 0) AS iskOrani,    sev.urunAdi,    ISNULL(ebkod.deger, '') AS urunKodu,    birim.deger1 as Birim ,'' as olcuBirimKodu
                            FROM frSevkiyat AS sev LEFT JOIN frEkBilgi AS ebver ON ebver.tabloAdi = 'frUrun' AND ebver.alan = 'EFaturaVergi' AND ebver.ID = sev.urunNO 
                            LEFT JOIN frEkBilgi AS ebkod ON ebkod.tabloAdi = 'frUrun' AND ebkod.alan = 'EFaturaUrunKodu' AND ebkod.ID = sev.urunNO 
                            inner join frurun ur on ur.urunID=sev.urunNO
                            inner join frsabitler Birim on Birim.SabitTipi='birim' and birim.SabitID= ur.Birim WHERE    sev.faturaSeriNo = @fatSeri AND    sev.faturaSiraNo = @fatno AND sev.frBayiNo!=-1
                            group by  " + (anaBayi ? "" : " sev.frBayiNo,") + @"    sev.urunNO,   faturaTarihi, 
                            sev.ondalikFiyati,    sev.kdvDurumu, ISNULL(sev.iskOrani, 0), ISNULL(sev.kdvOrani, 0),    sev.urunAdi,ebkod.deger,    birim.deger1 ";
                SolviRo.Genel.baglanti.dtVeriDoldur(dt, sql, new SqlParameter[] { new SqlParameter("@fatSeri", fatSeri ?? ""), new SqlParameter("@fatno", fatno ?? ""), new SqlParameter("@anabayiadi", anabayiadi ?? "") }, false);
                // FaturaTarih is set only when rows came back; the empty case is stopped a few
                // lines below anyway.
                if (dt.Rows.Count > 0)
                    ART.FaturaTarih = Convert.ToDateTime(dt.Rows[0]["faturaTarihi"]);
            }

            // The name uses the year of the date chosen above, so the date must be settled before
            // this call.
            string faturaIsmi = FaturaIsmi(fatSeri, ART.FaturaTarih.Year, fatno);
            ART.FaturaNo = faturaIsmi;

            // Nothing is sent when the series and number match no shipment line; the message is
            // shown and the query text is logged for diagnosis.
            if (!(dt.Rows.Count > 0))
            {
                SolviRo.MesajKutusu.Goster("HİÇ KAYIT YOK!");
                AD_Global.Savelog("HİÇ KAYIT YOK!" + Environment.NewLine + sql);
                return false;
            }

            DataTable irsaliyeler = new DataTable();
            // Only shipments carrying both a delivery-note series and number count, and the GROUP
            // BY collapses repeats, so each note is attached once per distinct date.
            SolviRo.Genel.baglanti.dtVeriDoldur(irsaliyeler, @"SELECT    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) AS irsaliyeTarihi,    irsaliyeSiraNo,    irsaliyeSeriNo FROM frSevkiyat WHERE    faturaSeriNo = @fatSeri AND    faturaSiraNo = @fatno AND    irsaliyeSeriNo <> '' AND    irsaliyeSiraNo <> '' GROUP BY dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)), irsaliyeSiraNo, irsaliyeSeriNo ", new SqlParameter[] { new SqlParameter("@fatSeri", fatSeri ?? ""), new SqlParameter("@fatno", fatno ?? "") }, false);
            foreach (DataRow o in irsaliyeler.Rows)
            {
                // The note is passed as "series-number", with both parts trimmed, for example
                // "A-123".
                ART.IrsaliyeEkle(o["irsaliyeSeriNo"].ToString().Trim() + "-" + o["irsaliyeSiraNo"].ToString().Trim(), Convert.ToDateTime(o["irsaliyeTarihi"]));
            }

            DataTable FirmaBilgileri = new DataTable();
            // The seller record is read over the IXRIRIO connection, not over the default
            // connection used for the other queries.
            SolviRo.Genel.baglanti.dtVeriDoldur(SolviRo.BaglantiTipi.IXRIRIO, FirmaBilgileri, "SELECT * FROM frFirmalar WHERE firmaKodu = @firmaKodu", new SqlParameter[] { new SqlParameter("@firmaKodu", Convert.ToString(SolviRo.Genel.FirmaKodu)) }, false);
            // Without the seller record the invoice cannot name its issuer, so the method stops
            // here.
            if (!(FirmaBilgileri.Rows.Count > 0))
            {
                SolviRo.MesajKutusu.Goster("FİRMA KAYDI YOK!");
                return false;
            }
            string Iban = "";
            // The try keeps a company table without an Iban column from aborting the send; Iban
            // then stays empty.
            try
            {
                Iban = FirmaBilgileri.Rows[0]["Iban"].ToString().Trim();
            }
            catch
            {
            }
            ART.Satici = new CreateXML.Satici();
            ART.Satici.WebUrl = FirmaBilgileri.Rows[0]["webAdresi"].ToString().Trim();
            ART.Satici.VKN = FirmaBilgileri.Rows[0]["vergiNumarasi"].ToString().Trim();
            ART.Satici.TCKN = "";
            ART.Satici.FirmaIsmi = FirmaBilgileri.Rows[0]["firmaUnvani"].ToString().Trim();
            try
            {
                // A door number that is empty or not an integer falls back to 0 instead of failing
                // the send.
                ART.Satici.AdresKapiNo = Convert.ToInt32(FirmaBilgileri.Rows[0]["daireNo"].ToString().Trim());
            }
            catch (Exception)
            {
                ART.Satici.AdresKapiNo = 0;
            }
            ART.Satici.StreetName = FirmaBilgileri.Rows[0]["adres"].ToString().Trim();
            ART.Satici.BuildingNumber = FirmaBilgileri.Rows[0]["binaNo"].ToString().Trim();
            ART.Satici.CitySubdivisionName = FirmaBilgileri.Rows[0]["ilce"].ToString().Trim();
            ART.Satici.Sehir = FirmaBilgileri.Rows[0]["il"].ToString().Trim();
            ART.Satici.PostaKodu = "";
            ART.Satici.Ulke = "Türkiye";
            ART.Satici.VergiDairesininAdi = FirmaBilgileri.Rows[0]["vergiDairesi"].ToString().Trim();
            ART.Satici.TelefonNo = FirmaBilgileri.Rows[0]["telefon"].ToString().Trim();
            ART.Satici.FaxNo = FirmaBilgileri.Rows[0]["fax"].ToString().Trim();
            ART.Satici.EmailAdres = FirmaBilgileri.Rows[0]["ePosta"].ToString().Trim();


            // An empty frBayiNo comes from a NULL column, as when anaBayi is set but no dealer has
            // the title in @anabayiadi, so there is no buyer to address.
            if (dt.Rows[0]["frBayiNo"].ToString() == "")
            {
                SolviRo.MesajKutusu.Goster("EARŞİVİ GÖDERMEDİ!!!!   \nAna Bayi yok !!!");
                return false;
            }

            DataTable BayiBilgileri = new DataTable();
            // With anaBayi, frBayiNo already holds a main-dealer ID from the first query. The
            // WHERE then selects the record named by the anaBayiID of the dealer with that ID.
            // KurumMu defaults to 1 when the extra-info row is missing. The address comes from the
            // row flagged fatura = 1, and AdresKapiNo is read from the Semt column. Only Rows[0]
            // is used even if several contact rows match.
            SolviRo.Genel.baglanti.dtVeriDoldur(BayiBilgileri, @"SELECT    ISNULL(ebweb.deger, '') AS WebUrl,    CONVERT(BIT, ISNULL(ebkur.deger, 1)) AS KurumMu,    bayi.vergiNumarasi,    bayi.tcKimlikNumarasi,    bayi.firinBayi,    bayi.unvan as unvan,    ISNULL(adr.Adres, '') AS StreetName,    ISNULL(adr.Semt, '') AS AdresKapiNo,    ISNULL(adr.Ilce, '') AS Ilce,    ISNULL(adr.Sehir, '') AS Sehir,    ISNULL(ebpos.deger, '') AS PostaKodu,    bayi.vergiDairesi,    ISNULL(iltel.iletisim, '') AS TelefonNo,    ISNULL(ilfax.iletisim, '') AS FaxNo,    ISNULL(ilemail.iletisim, '') AS EmailAdres,    ISNULL(ebsadi.deger, '') AS SahisAdi,    ISNULL(ebssoyadi.deger, '') AS SahisSoyadi FROM frBayiFirinFabrika AS bayi LEFT JOIN frEkBilgi AS ebweb ON ebweb.tabloAdi = 'frBayiFirinFabrika' AND ebweb.alan = 'EFaturaWebUrl' AND ebweb.ID = bayi.ID LEFT JOIN frEkBilgi AS ebkur ON ebkur.tabloAdi = 'frBayiFirinFabrika' AND ebkur.alan = 'EFaturaKurumMu' AND ebkur.ID = bayi.ID LEFT JOIN frEkBilgi AS ebpos ON ebpos.tabloAdi = 'frBayiFirinFabrika' AND ebpos.alan = 'EFaturaPostaKodu' AND ebpos.ID = bayi.ID LEFT JOIN frEkBilgi AS ebsadi ON ebsadi.tabloAdi = 'frBayiFirinFabrika' AND ebsadi.alan = 'SahisAdi' AND ebsadi.ID = bayi.ID LEFT JOIN frEkBilgi AS ebssoyadi ON ebssoyadi.tabloAdi = 'frBayiFirinFabrika' AND ebssoyadi.alan = 'SahisSoyadi' AND ebssoyadi.ID = bayi.ID LEFT JOIN frBayiAdres AS adr ON adr.bayiIDFK = bayi.ID AND adr.fatura = 1 LEFT JOIN frBayiIletisim AS iltel ON iltel.bayiFirinID = bayi.ID AND iltel.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'Telefon') LEFT JOIN frBayiIletisim AS ilfax ON ilfax.bayiFirinID = bayi.ID AND ilfax.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'Fax') LEFT JOIN frBayiIletisim AS ilemail ON ilemail.bayiFirinID = bayi.ID AND ilemail.sabitIDFK = (SELECT sabitID FROM frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'e-mail') WHERE    bayi.ID = " + (anaBayi ? "(SELECT anaBayiID FROM frBayiFirinFabrika WHERE ID = @bayiNo)" : "@bayiNo"), new SqlParameter[] { new SqlParameter("@bayiNo", dt.Rows[0]["frBayiNo"].ToString()) }, false);
            if (!(BayiBilgileri.Rows.Count > 0))

            {
                SolviRo.MesajKutusu.Goster("ALICI FİRMA BİLGİLERİ BULUNAMADI! : " + dt.Rows[0]["frBayiNo"].ToString());
                return false;
            }
            ART.Alici = new CreateXML.Alici();
            ART.Alici.WebUrl = BayiBilgileri.Rows[0]["WebUrl"].ToString().Trim();
            ART.Alici.VKN = BayiBilgileri.Rows[0]["vergiNumarasi"].ToString().Trim();


            // With EFaturaUnvan the buyer name is the title alone; otherwise it becomes
            // "title-firinBayi".
            ART.Alici.FirmaIsmi = GlobalDegiskenler.EFaturaUnvan == true ? BayiBilgileri.Rows[0]["unvan"].ToString().Trim() : BayiBilgileri.Rows[0]["unvan"].ToString().Trim() + "-" + BayiBilgileri.Rows[0]["firinBayi"].ToString().Trim();

            ART.Alici.KurumMu = Convert.ToBoolean(BayiBilgileri.Rows[0]["KurumMu"]);
            // Only a buyer that is not an institution gets a national ID and a first and last
            // name.
            if (ART.Alici.KurumMu == false)
            {
                ART.Alici.TCKN = BayiBilgileri.Rows[0]["tcKimlikNumarasi"].ToString().Trim();
                ART.Alici.SahisIsim = BayiBilgileri.Rows[0]["SahisAdi"].ToString().Trim();
                ART.Alici.SahisSoyIsim = BayiBilgileri.Rows[0]["SahisSoyadi"].ToString().Trim();
            }
            try
            {
                // As with the seller, a Semt value that is not an integer gives door number 0.
                ART.Alici.AdresKapiNo = Convert.ToInt32(BayiBilgileri.Rows[0]["AdresKapiNo"].ToString().Trim());
            }
            catch (Exception)
            {
                ART.Alici.AdresKapiNo = 0;
            }
            ART.Alici.StreetName = BayiBilgileri.Rows[0]["StreetName"].ToString().Trim();
            ART.Alici.BuildingNumber = "";
            ART.Alici.CitySubdivisionName = BayiBilgileri.Rows[0]["Ilce"].ToString().Trim();
            ART.Alici.Sehir = BayiBilgileri.Rows[0]["Sehir"].ToString().Trim();
            ART.Alici.PostaKodu = BayiBilgileri.Rows[0]["PostaKodu"].ToString().Trim();
            ART.Alici.Ulke = "Türkiye";
            ART.Alici.VergiDairesininAdi = BayiBilgileri.Rows[0]["vergiDairesi"].ToString().Trim();
            ART.Alici.TelefonNo = BayiBilgileri.Rows[0]["TelefonNo"].ToString().Trim();
            ART.Alici.FaxNo = BayiBilgileri.Rows[0]["FaxNo"].ToString().Trim();
            ART.Alici.EmailAdres = BayiBilgileri.Rows[0]["EmailAdres"].ToString().Trim();



            string FaturaLines = "";
            // The running totals start at zero and gain one term per grouped row in the loop
            // below.
            double dblFaturaTutar = 0;
            double dblToplamTutar = 0;
            double kdvToplam1 = 0;
            double kdvToplam8 = 0;
            double kdvToplam18 = 0;

            // x numbers the generated invoice lines from 1 upward, in row order.
            int x = 1;
            foreach (DataRow r in dt.Rows)
            {
                string birim = Global.Islem.eEvrakBirim(r["Birim"].ToString().ToUpper());
                // The line amount is quantity times net unit price, for example 3 × 100 = 300. The
                // text form keeps up to six decimals and turns a decimal comma into a dot so the
                // value suits the XML.
                double LineExtensionAmount = Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["satisMiktari"], 0)) * Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["kdvsizsatisFiyati"], 0));
                string LineExtensionAmount2 = (Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["satisMiktari"], 0)) * Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["kdvsizsatisFiyati"], 0))).ToString("0.######").Replace(',', '.');
                if (LineExtensionAmount2 == "")
                    LineExtensionAmount2 = "0.00";
                // Discount and tax are worked out as rate × line amount / 100. A 300 line at 10%
                // discount gives 30, and at 18% VAT gives 54, written with at most two decimals.
                FaturaLines +=
               @"<cac:InvoiceLine>
		                        <cbc:ID>" + x + @"</cbc:ID>
		                        <cbc:InvoicedQuantity unitCode='" + birim + "'>" + Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["satisMiktari"], 0)).ToString("0.######").Replace(',', '.') + @"</cbc:InvoicedQuantity>
		                        <cbc:LineExtensionAmount currencyID='" + ART.ParaBirimi + "'>" + LineExtensionAmount2 + @"</cbc:LineExtensionAmount>
 		                        <cac:AllowanceCharge>
                			                        <cbc:ChargeIndicator>false</cbc:ChargeIndicator>
                			                        <cbc:MultiplierFactorNumeric>" + Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["iskOrani"], 0)).ToString("0.######").Replace(',', '.') + @"</cbc:MultiplierFactorNumeric>
                			                        <cbc:Amount currencyID='" + ART.ParaBirimi + "'>" + (Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["iskOrani"], 0)) * LineExtensionAmount / 100).ToString() + @"</cbc:Amount>
                			                        <cbc:BaseAmount currencyID='" + ART.ParaBirimi + "'>" + LineExtensionAmount.ToString("0.######").Replace(',', '.') + @"</cbc:BaseAmount>
                		                        </cac:AllowanceCharge>
		                        <cac:TaxTotal>
			                        <cbc:TaxAmount currencyID='" + ART.ParaBirimi + "'>" + (Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["kdvOrani"], 0)) * LineExtensionAmount / 100).ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
			                        <cac:TaxSubtotal>
				                        <cbc:TaxableAmount currencyID='" + ART.ParaBirimi + "'>" + LineExtensionAmount2 + @"</cbc:TaxableAmount>
				                        <cbc:TaxAmount currencyID='" + ART.ParaBirimi + "'>" + (Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["kdvOrani"], 0)) * LineExtensionAmount / 100).ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
				                        <cbc:Percent>" + Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["kdvOrani"], 0)).ToString() + @"</cbc:Percent>
				                        <cac:TaxCategory>
					                        <cac:TaxScheme>
						                        <cbc:Name>KDV</cbc:Name>
						                        <cbc:TaxTypeCode>0015</cbc:TaxTypeCode>
					                        </cac:TaxScheme>
				                        </cac:TaxCategory>
			                        </cac:TaxSubtotal>
		                        </cac:TaxTotal>
		                        <cac:Item>
                                    <cbc:Description>" + r["urunAdi"].ToString().Trim() + @"</cbc:Description>
			                        <cbc:Name>" + r["urunAdi"].ToString().Trim() + @"</cbc:Name>
		                        </cac:Item>
		                        <cac:Price>
			                        <cbc:PriceAmount currencyID='" + ART.ParaBirimi + "'>" + Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["kdvsizsatisFiyati"], 0)).ToString("0.######").Replace(',', '.') + @"</cbc:PriceAmount>
		                        </cac:Price>
	                        </cac:InvoiceLine>";

                // The rate is matched as text, so it must read exactly "1", "8" or "18". Any other
                // rate, zero included, adds to no bucket.
                switch (r["kdvOrani"].ToString())
                {
                    case "1":
                        kdvToplam1 += (Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["kdvOrani"], 0)) * LineExtensionAmount / 100);
                        break;
                    case "8":
                        kdvToplam8 += (Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["kdvOrani"], 0)) * LineExtensionAmount / 100);
                        break;
                    case "18":
                        kdvToplam18 += (Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["kdvOrani"], 0)) * LineExtensionAmount / 100);
                        break;
                }
                // dblFaturaTutar sums net line amounts. dblToplamTutar sums quantity × stored
                // price, which for kdvDurumu=1 rows already includes VAT.
                dblFaturaTutar += LineExtensionAmount;
                dblToplamTutar += Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["satisMiktari"], 0)) * Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["ondalikFiyati"], 0));
                // The line is added with the stored price and the kdvDurumu flag, so net and gross
                // handling is left to Ekle.
                ART.Ekle(r["urunAdi"].ToString().Trim(), r["urunKodu"].ToString().Trim(), Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["ondalikFiyati"], 0)), Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["satisMiktari"], 0)), Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["iskOrani"], 0))
                   , 0, 0, r["olcuBirimKodu"].ToString().Trim(), CreateXML.Enums.ParaBirimi.TRY, 1, Convert.ToDouble(SolviRo.Fonksiyonlar.DBValue(r["kdvOrani"], 0)), Convert.ToBoolean(r["kdvDurumu"]));
            }

            // sonuc starts true, which is the value returned on the branches that never assign it.
            bool sonuc = true;
            string HataMesaji = "";
            // For NETSIS and PROLOGO nothing is sent and sonuc stays true.
            if (GlobalDegiskenler.EFaturaTipi == CreateXML.Enums.FaturaFirma.NETSIS || GlobalDegiskenler.EFaturaTipi == CreateXML.Enums.FaturaFirma.PROLOGO)
            {
            }
            else if (GlobalDegiskenler.EFaturaTipi == CreateXML.Enums.FaturaFirma.GARTEVIA)
            {
                // When eArsivMukellefi is set, the Gartevia path clears AD_Global.Tutar and sends
                // through eArsivMukellefleri between Login and LogOut. A failed login returns
                // false before anything is sent.
                if (GlobalDegiskenler.eArsivMukellefi == true)
                {
                    AD_Global.Tutar = 0;
                    if (Modules.eGartevia.Login() == false)
                        return false;
                    Modules.eGartevia.eArsivMukellefleri(fatSeri, fatno,anaBayi,anabayiadi);
                    Modules.eGartevia.LogOut();
                }
                else
                {

                    // In the slot where EFaturaKaydet passes gonderimSekli this call passes a
                    // fixed run of spaces. It also passes the seller Iban where EFaturaKaydet
                    // passes an empty string.
                    sonuc = Modules.eGartevia.SendSlip(fatSeri, fatno, "eArsiv", anaBayi, efaturaDate, anabayiadi, "EARSIVFATURA",Faturatipi, ART.AciklamaBilgisi == null ? "" : ART.AciklamaBilgisi, GlobalDegiskenler.EFaturaUnvan,"                               ", Iban, _OzelNote);
                }

            }
            else if (GlobalDegiskenler.EFaturaTipi.ToString() == "4")
            {

                eLogo _eLogo = new eLogo();
                // The e-archive taxpayer path also clears AD_Global.Tutar before building, as the
                // Gartevia path does.
                if (GlobalDegiskenler.eArsivMukellefi == true)
                {
                    AD_Global.Tutar = 0;
                    sonuc = _eLogo.EArsivMukellefleriOlusturma(FaruraProfili, gonderimSekli, Faturatipi, fatSeri, fatno, SipNo, _OzelNote, anaBayi, anabayiadi);
                }
                else
                    sonuc = _eLogo.EArsivOlusturma(FaruraProfili, gonderimSekli, Faturatipi, fatSeri, fatno, SipNo, _OzelNote, anaBayi, anabayiadi);
            }
            else
            {
                // Every other provider value lets the Fatura object build the document itself, and
                // its result becomes the return value.
                sonuc = ART.Olustur(ref HataMesaji);
            }
            return sonuc;
        }

        /// <summary>
        /// The e-invoice twin of EArsivKaydet: sends the invoice of one series/number to the
        /// provider set in GlobalDegiskenler.EFaturaTipi (GARTEVIA through SendSlip "eFatura", value
        /// 4 through eLogo). A provider that fails writes why into AD_Global.Message, which the
        /// caller reads; NETSIS and PROLOGO send nothing.
        /// </summary>
        public static void EFaturaKaydet(string fatSeri, string fatno, bool anaBayi, string efaturaDate, string anabayiadi, string FaturaProfili, string gonderimSekli, string Faturatipi, string SipNo, string _OzelNote)
        {
            if (GlobalDegiskenler.EFaturaTipi == CreateXML.Enums.FaturaFirma.NETSIS || GlobalDegiskenler.EFaturaTipi == CreateXML.Enums.FaturaFirma.PROLOGO)
                return;
            if (GlobalDegiskenler.EFaturaTipi == CreateXML.Enums.FaturaFirma.GARTEVIA)
                Modules.eGartevia.SendSlip(fatSeri, fatno, "eFatura", anaBayi, efaturaDate, anabayiadi, FaturaProfili, Faturatipi, "", GlobalDegiskenler.EFaturaUnvan, gonderimSekli, "", _OzelNote);
            else if (GlobalDegiskenler.EFaturaTipi.ToString() == "4")
                new eLogo().EFaturaOlusturma(FaturaProfili, gonderimSekli, Faturatipi, fatSeri, fatno, SipNo, _OzelNote, anaBayi, anabayiadi);
            else
                AD_Global.Message += "E-Fatura gönderilemedi : " + fatSeri + fatno + " - entegratör seçili değil" + Environment.NewLine;
        }

        /// <summary>
        /// Builds the document name as prefix, four-digit year and nine-digit number. For example,
        /// "A", 123 and "45" give "A0123000000045". PadLeft never shortens, so a number longer than
        /// nine digits stays whole.
        /// </summary>
        public static string FaturaIsmi(string onek, int yil, string no)
        {
            return onek + yil.ToString().PadLeft(4, '0') + no.ToString().PadLeft(9, '0');
        }

        #endregion

        private void button4_Click(object sender, EventArgs e)
        {
            // Opens the extra-info search over products, in the mode named "GelenFatura".
            DorneNo.Controls.EkBilgidenArama Form = new DorneNo.Controls.EkBilgidenArama("frUrun", "GelenFatura");
            if (Form.ShowDialog() == DialogResult.OK)
            {
                // On OK a new grid row gets the chosen description and quantity 0. Focus then
                // moves to the quantity cell with its editor open, so the user types the amount
                // next.
                gridFatura.AddNewRow();
                gridFatura.SetRowCellValue(gridFatura.FocusedRowHandle, "urunAdi", Form.Aciklama);
                gridFatura.SetRowCellValue(gridFatura.FocusedRowHandle, "satisMiktari", 0);
                gridFatura.FocusedColumn = gridFatura.Columns["satisMiktari"];
                gridFatura.ShowEditor();
            }
        }

        private void panelControl2_VisibleChanged(object sender, EventArgs e)
        {
            // The product-search button is shown exactly when its panel is shown.
            button4.Visible = panelControl2.Visible;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks, so the currency types are reloaded only after the rate editor
            // closes and any rate changes are in place.
            IxriRio.DovizKurlari fatura = new IxriRio.DovizKurlari();
            fatura.ShowDialog();
            doviz_tipleri();
        }

        private void cbDovizFiyatTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of the price-type choice is saved at once as the "DovizFiyatTipi"
            // setting, stored as the selected index.
            SolviRo.AyarlariKaydet.AyarYaz("DovizFiyatTipi", cbDovizFiyatTipi.SelectedIndex.ToString());
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // The dealer picked in the search dialog sets both the lookup's value (the ID) and its
            // shown text.
            IxriRio.SearchForm search = new IxriRio.SearchForm();
            if (search.ShowDialog() == DialogResult.OK)
            {
                lkFirma.EditValue = search.ID;
                lkFirma.Text = search.FirinBayi;
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // The typed text is matched as a substring of dealer name, title, tax office, tax
            // number and extra-info values. Empty text becomes LIKE '%%' and matches every dealer.
            SolviRo.Genel.baglanti.dtVeriDoldur(dt, @"SELECT frBayiFirinFabrika.* FROM frBayiFirinFabrika WHERE    frBayiFirinFabrika.firinBayi LIKE '%' + @ara + '%' OR    frBayiFirinFabrika.unvan LIKE '%' + @ara + '%' OR    frBayiFirinFabrika.vergiDairesi LIKE '%' + @ara + '%' OR    frBayiFirinFabrika.vergiNumarasi LIKE '%' + @ara + '%' OR    frBayiFirinFabrika.ID IN (SELECT frEkBilgi.ID FROM frEkBilgi WHERE frEkBilgi.tabloAdi = 'frBayiFirinFabrika' AND frEkBilgi.deger LIKE '%' + @ara + '%' OR frEkBilgi.deger2 LIKE '%' + @ara + '%') ", new SqlParameter[] { new SqlParameter("@ara", textEdit1.Text ?? "") }, false);
            // Only the first match is taken. With no match the lookup keeps its current dealer.
            if (dt.Rows.Count > 0)
            {
                lkFirma.EditValue = Convert.ToInt64(dt.Rows[0]["ID"]);
                lkFirma.Text = dt.Rows[0]["firinBayi"].ToString();
            }
        }

        private void gridFatura_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While a general discount is set in spinEdit1, per-row discount editing is refused so
            // rows keep the shared rate. Convert.ToDecimal of a null EditValue is 0, so an empty
            // spin edit allows editing.
            if (gridFatura.FocusedColumn.FieldName == "iskOrani")
            {
                if (Convert.ToDecimal(spinEdit1.EditValue) != 0)
                {
                    e.Cancel = true;
                }
            }
        }

        private void spinEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // The shared rate is written into every row and each row is recalculated through
            // hesapla. The RowUpdated handler then runs once with null sender and arguments, so
            // that handler must cope with nulls.
            for (int i = 0; i < gridFatura.RowCount; i++)
            {
                gridFatura.SetRowCellValue(i, "iskOrani", spinEdit1.EditValue);
                hesapla(i);
            }
            gridFatura_RowUpdated(null, null);
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Shows the invoice for the series and number currently on the form, labelled "eArşiv"
            // when the e-archive box is checked and "fatura" otherwise.
            SolviRo.FaturaGoster.FaturaYazdir("", 0, "", "", cmbFaturaSeri.Text.ToString(), txtFaturaNo.Text.ToString(), new List<int>(), DateTime.Parse(GlobalDegiskenler.logindatetime.Value.ToString()), "", "", SolviRo.FaturaTipi.EARSIV, "", true, chkeArsiv.Checked ? "eArşiv" : "fatura");
        }
    }
}
