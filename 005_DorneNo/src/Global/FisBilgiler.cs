/*
 * Builds the header values and XML line fragments for an electronic invoice or despatch document
 * from the shipment rows that carry a given series and sequence number. The one static reader runs
 * a grouped SQL query on frSevkiyat, filtering on the despatch or the invoice number columns
 * depending on the document kind. It then looks up the buyer's public-sector flag and copies the
 * e-document provider settings from FKM. A single pass over the result rows appends one UBL line
 * element per row to Lines while summing net totals, gross totals and VAT per rate. The caller
 * gets a fully filled object, or null if any step throws.
 */
using System;
using System.Data;

namespace Global
{
    /// <summary>
    /// Mutable record with public fields, filled in place by OkuFisBilgiler. Amounts are kept as
    /// double and written into the XML with a dot as the decimal separator.
    /// </summary>
    public class FisBilgiler
    {
        /// <summary>
        /// FisNo is the composed document name, FisSeri and FisSira are the series and sequence as
        /// passed in, and AliciFirma is the buyer's dealer ID as text, read from the first result
        /// row.
        /// </summary>
        public string FisNo, FisSeri, FisSira, AliciFirma;
        public eFisFirma FaturaFirma;
        public eFisGonderimTipi GonderimTipi;
        /// <summary>
        /// Provider portal credentials, copied unchanged from FKM on every read.
        /// </summary>
        public string PortalKullaniciKodu, PortalKullaniciSifre;
        public DateTime FaturaTarih;
        public string DizaynPath, FaturaPath;
        public string Note;
        public bool FaturaSuretMi;
        public bool Kamu;
        /// <summary>
        /// A new Guid is generated on each call, so reading the same document twice gives two
        /// different ETTN values.
        /// </summary>
        public Guid ETTN;
        public eFisTipi FaturaTipi;
        public string TicariSicilNo;
        public ParaBirimi ParaBirimi;
        /// <summary>
        /// Concatenated XML fragments, either DespatchLine or InvoiceLine elements depending on the
        /// document kind, with no enclosing root element.
        /// </summary>
        public string Lines;
        /// <summary>
        /// tutar1 sums discounted net amounts, tutar2 sums quantity times the stored price as is,
        /// and the KDVtutar fields sum VAT per rate.
        /// </summary>
        public double tutar1, tutar2, KDVtutar1, KDVtutar8, KDVtutar18, KDVtutar10, KDVtutar20;
        /// <summary>
        /// Running line number written into each line's cbc:ID; it starts at 1 and is incremented
        /// after every row.
        /// </summary>
        public int id;

        /// <summary>
        /// anaBayi and anabayiadi affect only the invoice query. FisSeri and FisSira have single
        /// quotes doubled before they are placed inside the SQL string literals, and null is
        /// treated as an empty string.
        /// </summary>
        public static FisBilgiler OkuFisBilgiler(bool anaBayi, string FisSeri, string FisSira, string anabayiadi,eFisTip _eFisTip)
        {
            var KayitBilgileri = new FisBilgiler();
            try
            {
                DataTable fisBilgiSorgu = new DataTable();
                // Despatch documents are matched on irsaliyeSeriNo and irsaliyeSiraNo, invoices on
                // faturaSeriNo and faturaSiraNo.
                if (_eFisTip == eFisTip.eIrsaliye)
                {
                    // servisTarihi is rearranged from a yyyyMMdd text into dd.MM.yyyy; SQL
                    // Server's substring from position 0 with length 5 yields the first four
                    // characters. When kdvDurumu is 1 the stored price includes VAT and is divided
                    // back, so 118 at 18 % gives a net price of 100. Quantities are summed per
                    // group, net of returns only when eEvrakIadeDahil is set.
                    fisBilgiSorgu = SQL.LoadData(@"SELECT isnull(SiparisNo,'') as SipNo,cast((substring(SEV.servisTarihi,7,2)+'.'+substring(SEV.servisTarihi,5,2)+'.'+substring(SEV.servisTarihi,0,5)) as varchar(14)) as Date_,SEV.Servis_ID,
                     sev.frBayiNo AS frBayiNo
                     ,sev.urunNO
                           
                     , " +
                                                               (DorneNo.GlobalDegiskenler.eEvrakIadeDahil ? " sum(ISNULL(sev.satisMiktari-Sev.iadeMiktari, 0)) " : " sum(ISNULL(sev.satisMiktari, 0)) ")
                                                               + @"   AS satisMiktari
                     ,ISNULL(sev.ondalikFiyati, 0) AS ondalikFiyati
                     ,CASE 
                      WHEN kdvDurumu = 1
                       THEN ISNULL(sev.ondalikFiyati, 0) - convert(DECIMAL(18, 6), ISNULL(sev.ondalikFiyati, 0)) / convert(DECIMAL(18, 6), (1 + convert(DECIMAL(18, 6), ISNULL(sev.kdvOrani, 0)) / 100))
                      ELSE ISNULL(sev.ondalikFiyati, 0) * ISNULL(sev.kdvOrani, 0) / 100
                      END AS ondalikKdv
                     ,sev.kdvDurumu
                     ,CASE 
                      WHEN kdvDurumu = 1
                       THEN convert(DECIMAL(18, 6), ISNULL(sev.ondalikFiyati, 0)) / convert(DECIMAL(18, 6), (1 + convert(DECIMAL(18, 6), ISNULL(sev.kdvOrani, 0)) / 100))
                      ELSE ISNULL(sev.ondalikFiyati, 0)
                      END AS kdvsizsatisFiyati
                     ,sev.kdvDurumu
                     ,sev.kdvDurumu
                     ,ISNULL(sev.kdvOrani, 0) AS kdvOrani
                     ,ISNULL(sev.iskOrani, 0) AS iskOrani
                     ,sev.urunAdi
                     ,ISNULL(ebkod.deger, '') AS urunKodu
                     ,birim.deger1 AS Birim
                     ,'' AS olcuBirimKodu
                    FROM frSevkiyat AS sev
                    LEFT JOIN frEkBilgi AS ebver ON ebver.tabloAdi = 'frUrun'
                     AND ebver.alan = 'EFaturaVergi'
                     AND ebver.ID = sev.urunNO
                    LEFT JOIN frEkBilgi AS ebkod ON ebkod.tabloAdi = 'frUrun'
                     AND ebkod.alan = 'EFaturaUrunKodu'
                     AND ebkod.ID = sev.urunNO
                    INNER JOIN frurun ur ON ur.urunID = sev.urunNO
                    INNER JOIN frsabitler Birim ON Birim.SabitTipi = 'birim'
                     AND birim.SabitID = ur.Birim
                    WHERE sev.irsaliyeSeriNo = '" + (FisSeri ?? "").Replace("'", "''") + @"'
                     AND sev.irsaliyeSiraNo = '" + (FisSira ?? "").Replace("'", "''") + @"'
                    GROUP BY sev.frBayiNo
                     ,sev.urunNO
                     ,sev.ondalikFiyati
                     ,sev.kdvDurumu
                     ,ISNULL(sev.iskOrani, 0)
                     ,ISNULL(sev.kdvOrani, 0)
                     ,sev.urunAdi
                     ,ebkod.deger
                     ,birim.deger1,SEV.servisTarihi,SEV.Servis_ID,SiparisNo", FKM.Con);


                    // The document date is taken from the first row only; with several rows of
                    // different service dates, the first one returned wins.
                    if (fisBilgiSorgu.Rows.Count > 0)
                        KayitBilgileri.FaturaTarih = Convert.ToDateTime(fisBilgiSorgu.Rows[0]["Date_"]);
                    KayitBilgileri.AliciFirma = fisBilgiSorgu.Rows[0]["frBayiNo"].ToString();
                }
                else
                {
                    // With anaBayi set, the buyer column becomes the main dealer ID looked up by
                    // title, and frBayiNo is left out of GROUP BY. Rows from all sub-dealers with
                    // the same product and price then merge into one line. Rows whose frBayiNo is
                    // -1 are excluded.
                    fisBilgiSorgu = SQL.LoadData(@"SELECT  " + (anaBayi == true ? "(SELECT anaBayiID FROM frBayiFirinFabrika WHERE unvan = '" + (anabayiadi ?? "").Replace("'", "''") + "')" : " sev.frBayiNo") + @" as frBayiNo,    sev.urunNO
                     , " +
                                                             (DorneNo.GlobalDegiskenler.eEvrakIadeDahil ? " sum(ISNULL(sev.satisMiktari-Sev.iadeMiktari, 0)) " : " sum(ISNULL(sev.satisMiktari, 0)) ")
                                                             + @"   AS satisMiktari,    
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
                    inner join frsabitler Birim on Birim.SabitTipi='birim' and birim.SabitID= ur.Birim WHERE    sev.faturaSeriNo = '" + (FisSeri ?? "").Replace("'", "''") + @"' AND    sev.faturaSiraNo = '" + (FisSira ?? "").Replace("'", "''") + @"' AND sev.frBayiNo!=-1
                    group by  " + (anaBayi == true ? "" : " sev.frBayiNo,") + @"    sev.urunNO,   faturaTarihi, 
                    sev.ondalikFiyati,    sev.kdvDurumu, ISNULL(sev.iskOrani, 0), ISNULL(sev.kdvOrani, 0),    sev.urunAdi,ebkod.deger,    birim.deger1 ", FKM.Con);


                    // faturaTarihi is part of the grouping, so rows with different invoice dates
                    // stay separate lines, but only the first row's date is kept.
                    if (fisBilgiSorgu.Rows.Count > 0)
                        KayitBilgileri.FaturaTarih = Convert.ToDateTime(fisBilgiSorgu.Rows[0]["faturaTarihi"]);
                    KayitBilgileri.AliciFirma = fisBilgiSorgu.Rows[0]["frBayiNo"].ToString();
                }
                // The public-sector flag is read for the buyer found above, with NULL read as 0.
                DataTable bkilinfo = SQL.LoadData("select isnull(kamu,0) from frBayiFirinFabrika where ID='" + (KayitBilgileri.AliciFirma ?? "").Replace("'", "''") + "' ", FKM.Con);
                KayitBilgileri.Kamu = Convert.ToBoolean(bkilinfo.Rows[0][0].ToString());

                // The provider kind, sending mode and credentials come from the global FKM
                // settings, not from the document rows.
                KayitBilgileri.FaturaFirma = FKM.EFaturaTipi;
                KayitBilgileri.GonderimTipi = FKM.EFaturaGonderimTipi;
                KayitBilgileri.PortalKullaniciKodu = FKM.EFaturaKullanici;
                KayitBilgileri.PortalKullaniciSifre = FKM.EFaturaPassword;
                KayitBilgileri.FisSeri = FisSeri;
                KayitBilgileri.FisSira = FisSira;
                KayitBilgileri.Note = "";
                KayitBilgileri.ETTN = Guid.NewGuid();
                // The document name is built from the series, the year of FaturaTarih and the
                // sequence, so it depends on the date having been read above.
                KayitBilgileri.FisNo = Islem.FaturaIsmi(FisSeri, KayitBilgileri.FaturaTarih.Year, FisSira);
                KayitBilgileri.FaturaSuretMi = false;
                KayitBilgileri.FaturaTipi = eFisTipi.SATIS;
                KayitBilgileri.TicariSicilNo = "0";
                KayitBilgileri.ParaBirimi = ParaBirimi.TRY;
                KayitBilgileri.Lines = "";
                KayitBilgileri.tutar1 = 0;
                KayitBilgileri.tutar2 = 0;
                KayitBilgileri.KDVtutar1 = 0;
                KayitBilgileri.KDVtutar8 = 0;
                KayitBilgileri.KDVtutar18 = 0;
                // Totals and the line counter are reset here before the row loop accumulates into
                // them.
                KayitBilgileri.id = 1;

                // Each grouped result row becomes exactly one XML line, and the line number, the
                // totals and the VAT buckets are all updated in the same pass.
                foreach (DataRow row in fisBilgiSorgu.Rows)
                {
                    // The unit name from frsabitler is upper-cased and mapped by Islem.eEvrakBirim
                    // to the unit code used in the unitCode attribute.
                    string Birim = Islem.eEvrakBirim(row["Birim"].ToString().ToUpper());
                    // The gross line amount is quantity times the VAT-exclusive price, with DB
                    // nulls read as 0; for example, 3 units at 50 give 150.
                    double tutar = Convert.ToDouble(Func.DBValue(row["satisMiktari"], 0)) * Convert.ToDouble(Func.DBValue(row["kdvsizsatisFiyati"], 0));
                    // The discount is a percentage of the net line amount: 10 % of 100 gives 10.
                    // It is reported in AllowanceCharge, and LineExtensionAmount, TaxableAmount
                    // and the VAT carry the amount after the discount.
                    var iskontoTutar = Convert.ToDouble(Func.DBValue(row["iskOrani"], "0")) * tutar / 100;
                    double indirimliTutar = tutar - iskontoTutar;
                    // Amounts are formatted with up to six decimals, and a comma from the current
                    // culture is replaced by a dot so the XML always uses a dot separator.
                    string indirimliTutarMetni = indirimliTutar.ToString("0.######").Replace(',', '.');
                    if (indirimliTutarMetni == "")
                        indirimliTutarMetni = "0.00";
                    // Despatch lines carry only the quantity and the product name, escaped for XML
                    // by SecurityElement.Escape. No price or tax is written, although totals are
                    // still accumulated below.
                    if (_eFisTip == eFisTip.eIrsaliye)
                    {
                        KayitBilgileri.Lines +=
                                        @"<cac:DespatchLine>
                                    <cbc:ID>" + KayitBilgileri.id.ToString() + @"</cbc:ID>
                              <cbc:DeliveredQuantity unitCode='" + Birim + @"'>" + Convert.ToDouble(Func.DBValue(row["satisMiktari"], 0)).ToString("0.######").Replace(',', '.') + @"</cbc:DeliveredQuantity>
                              <cac:OrderLineReference>
                               <cbc:LineID/>
                              </cac:OrderLineReference>
                              <cac:Item>
                               <cbc:Description>" + System.Security.SecurityElement.Escape(row["urunAdi"].ToString()) + @"</cbc:Description>
                               <cbc:Name>" + System.Security.SecurityElement.Escape(row["urunAdi"].ToString()) + @"</cbc:Name>
                               <cac:SellersItemIdentification>
                                <cbc:ID>01</cbc:ID>
                               </cac:SellersItemIdentification>
                              </cac:Item>
                              <cac:Shipment>
                               <cbc:ID/>
                              </cac:Shipment>
                            </cac:DespatchLine>";
                    }
                    else
                    {
                        // Worked example: 3 units at 50 with a 10 % discount and 18 % VAT give a
                        // BaseAmount of 150, an allowance Amount of 15, a LineExtensionAmount and
                        // TaxableAmount of 135, and a TaxAmount of 24.3. TaxAmount is rounded to
                        // two decimals, while the other amounts keep up to six. The currencyID
                        // attribute is the ParaBirimi enum name.
                        KayitBilgileri.Lines +=
                                @"<cac:InvoiceLine>
		                        <cbc:ID>" + KayitBilgileri.id.ToString() + @"</cbc:ID>
		                        <cbc:InvoicedQuantity unitCode='" + Birim + @"'>" + Convert.ToDouble(Func.DBValue(row["satisMiktari"], 0)).ToString("0.######").Replace(',', '.') + @"</cbc:InvoicedQuantity>
		                        <cbc:LineExtensionAmount currencyID='" + KayitBilgileri.ParaBirimi + @"'>" + (indirimliTutarMetni) + @"</cbc:LineExtensionAmount>
 		                        <cac:AllowanceCharge>
                			                        <cbc:ChargeIndicator>false</cbc:ChargeIndicator>
                			                        <cbc:MultiplierFactorNumeric>" + Convert.ToDouble(Func.DBValue(row["iskOrani"], 0)).ToString("0.######").Replace(',', '.') + @"</cbc:MultiplierFactorNumeric>
                			                        <cbc:Amount currencyID='" + KayitBilgileri.ParaBirimi + @"'>" + iskontoTutar.ToString("0.######").Replace(',', '.') + @"</cbc:Amount>
                			                        <cbc:BaseAmount currencyID='" + KayitBilgileri.ParaBirimi + @"'>" + tutar.ToString("0.######").Replace(',', '.') + @"</cbc:BaseAmount>
                		                        </cac:AllowanceCharge>
		                        <cac:TaxTotal>
			                        <cbc:TaxAmount currencyID='" + KayitBilgileri.ParaBirimi + @"'>" + ((Convert.ToDouble(Func.DBValue(row["kdvOrani"], 0)) * indirimliTutar / 100)).ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
			                        <cac:TaxSubtotal>
				                        <cbc:TaxableAmount currencyID='" + KayitBilgileri.ParaBirimi + @"'>" + indirimliTutarMetni + @"</cbc:TaxableAmount>
				                        <cbc:TaxAmount currencyID='" + KayitBilgileri.ParaBirimi + @"'>" + ((Convert.ToDouble(Func.DBValue(row["kdvOrani"], 0)) * indirimliTutar / 100)).ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
				                        <cbc:Percent>" + (Convert.ToDouble(Func.DBValue(row["kdvOrani"], 0))).ToString() + @"</cbc:Percent>
				                        <cac:TaxCategory>
					                        <cac:TaxScheme>
						                        <cbc:Name>KDV</cbc:Name>
						                        <cbc:TaxTypeCode>0015</cbc:TaxTypeCode>
					                        </cac:TaxScheme>
				                        </cac:TaxCategory>
			                        </cac:TaxSubtotal>
		                        </cac:TaxTotal>
		                        <cac:Item>
                                    <cbc:Description>" + System.Security.SecurityElement.Escape(row["urunAdi"].ToString()) + @"</cbc:Description>
			                        <cbc:Name>" + System.Security.SecurityElement.Escape(row["urunAdi"].ToString()) + @"</cbc:Name>
		                        </cac:Item>
		                        <cac:Price>
			                        <cbc:PriceAmount currencyID='" + KayitBilgileri.ParaBirimi + @"'>" + (Convert.ToDouble(Func.DBValue(row["kdvsizsatisFiyati"], 0))).ToString("0.######").Replace(',', '.') + @"</cbc:PriceAmount>
		                        </cac:Price>
	                        </cac:InvoiceLine>";
                    }

                    // The bucket is chosen by the rate's exact text, so only the texts 1, 8 and 18
                    // add to a bucket; any other rate adds VAT to no field.
                    switch (row["kdvOrani"].ToString())
                    {
                        case "1":
                            KayitBilgileri.KDVtutar1 = KayitBilgileri.KDVtutar1 + Convert.ToDouble(Func.DBValue(row["kdvOrani"], 0)) * indirimliTutar / 100;
                            break;
                        case "8":
                            KayitBilgileri.KDVtutar8 = KayitBilgileri.KDVtutar8 + Convert.ToDouble(Func.DBValue(row["kdvOrani"], 0)) * indirimliTutar / 100;
                            break;
                        case "18":
                            KayitBilgileri.KDVtutar18 = KayitBilgileri.KDVtutar18 + Convert.ToDouble(Func.DBValue(row["kdvOrani"], 0)) * indirimliTutar / 100;
                            break;
                    }

                    // tutar1 is the sum of net line amounts after discount.
                    KayitBilgileri.tutar1 = KayitBilgileri.tutar1 + indirimliTutar;
                    // tutar2 uses the stored price without removing VAT or the discount; for
                    // example, 3 units at a VAT-inclusive 59 add 177.
                    KayitBilgileri.tutar2 = KayitBilgileri.tutar2 + Convert.ToDouble(Func.DBValue(row["satisMiktari"], 0)) * Convert.ToDouble(Func.DBValue(row["ondalikFiyati"], 0));
                    KayitBilgileri.id++;
                }

            }
            catch (Exception ex)
            {
                // Any exception in the queries or the loop, including reading the first row of an
                // empty result, is logged by message only, and the caller receives null instead of
                // a partly filled record.
                Log.Save(ex.Message.ToString());
                return null;
            }
            return KayitBilgileri;
        }
    }
}
