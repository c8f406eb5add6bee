// Port of 005_DorneNo/src/eLogo.cs and eLogo.FaturaXml.cs for the service (see README: the 005 files read the
// main program's globals and are instance methods; the service calls them static). eLogo PostBox
// e-invoice, e-archive invoice and, new here, the e-dispatch note (EIrsaliyeOlusturma).
using Global;
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Xml;
using eEvrak.PostBoxService;

namespace eEvrak
{
   public static class eLogo
    {
        public static Guid _uuid = new Guid();

        /// <summary>
        /// Doubles single quotes so values can be placed inside quoted SQL string literals; null
        /// stays null.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        /// <summary>
        /// Builds the invoice XML, zips it, logs in to the provider and uploads it as an e-invoice.
        /// It returns false when the login fails or the service rejects the document.
        /// </summary>
        public static bool EFaturaOlusturma(string FaturaProfili,string gonderimSekli,string FaturaTipi,string fatseri,string fatno,string OrderNo,string OzelNote,bool anaBayi,string anaBayiAdi)
        {
            Global.FisBilgiler fis = Global.Islem.OkuFisBilgiler(anaBayi, fatseri, fatno, anaBayiAdi,Global.eFisTip.eFatura);
            Global.SaticiBilgiler sbilgleri = Global.Islem.OkuSaticiBilgileri();
            Global.AliciBilgiler abilgleri = Global.Islem.OkuAliciBilgileri(anaBayi, fatseri, fatno, anaBayiAdi, Global.eFisTip.eFatura,fis.AliciFirma);           
            string[] XMLdata = XMLOlusturma(abilgleri, sbilgleri, fis, FaturaProfili, gonderimSekli, "EINVOICE", FaturaTipi,OrderNo,OzelNote,anaBayi,anaBayiAdi);
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(XMLdata[1]);
            // The XML is rewritten for each send so the zip always carries the document just built
            // from the current invoice data.
            if (System.IO.File.Exists(Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + ".xml"))) System.IO.File.Delete(Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + ".xml"));
            xd.Save(Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + ".xml"));
            // Deletes the zip without the time suffix, but the archive is created under FisNo plus
            // that suffix, so suffixed zips from earlier sends stay in the folder.
            if (System.IO.File.Exists(Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + ".zip"))) System.IO.File.Delete(Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + ".zip"));
            // Day, hour, minute and second are joined without padding, so 1 day 12:03:04 gives
            // "11234" and 11 day 2:03:04 gives "11234" as well; only the second-level suffix keeps
            // repeated sends of the same invoice apart.
            string zamanEki = (DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString());
            // ZipArchiveMode.Create throws if a file with this name already exists, which can
            // happen when the same invoice is sent twice within one second.
            using (ZipArchive archive = ZipFile.Open(Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + zamanEki + ".zip"), ZipArchiveMode.Create))
            {
                ZipFileExtensions.CreateEntryFromFile(archive, Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + ".xml"), fis.FisNo + ".xml");
            }
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            // Only this user name switches the client to the demo PostBox endpoint; any other user
            // keeps the svc instance already set on the class.
            if (FKM.eFaturaKullanici == "4780088100")
            {
                svc = new PostBoxServiceClient("PostBoxServiceEndpoint", Islem.Adres("https://pb-demo.elogo.com.tr/PostBoxService.svc"));
            }
            String uuid;
            uuid = "";
            // The file text is sent as the XsltUUID argument, trailing newline included; when the
            // file is missing the argument is left out.
            if (System.IO.File.Exists(Islem.Yol("C:\\BELDENO\\" + FKM.VeriTabani + "\\Dizayn\\eFatura.txt"))) uuid = System.IO.File.ReadAllText(Islem.Yol("C:\\BELDENO\\" + FKM.VeriTabani + "\\Dizayn\\eFatura.txt"));
            LoginType login = new LoginType();
            login.userName = FKM.eFaturaKullanici;       
            login.passWord = FKM.eFaturaPassword;     
            String sessionCode;
            if (svc.Login(login, out sessionCode))
            {
                // Slots that are not filled stay null, so the array can carry nulls between the
                // set arguments, for example when no alias or XSLT id exists.
                string[] args = new string[5];
                args[0] = "DOCUMENTTYPE=EINVOICE";
                // XMLdata[0] holds the alias returned by XMLOlusturma and XMLdata[1] the invoice
                // XML; an empty alias leaves args[1] null.
                if (XMLdata[0] != "")
                {
                    args[1] = "ALIAS=" + XMLdata[0];
                }
                Log.Save("urnmail : " + args[1]);
                
                args[2] = "SIGNED=0";
                if (uuid != "") args[3] = "XsltUUID=" + uuid;
                // A draft is requested only when the configured send type is Taslak; otherwise
                // args[4] stays null.
                if (FKM.eFaturaGonderimTipi == eFisGonderimTipi.TaslagaKaydet) args[4] = "DRAFT=1";

                DocumentType fatura = new DocumentType();
                fatura.binaryData = new base64BinaryData();
                // The whole zip is read into memory in a single Read call, and the length is
                // converted to Int32, so an archive of 2 GB or more throws there.
                FileStream fss = new FileStream(Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + zamanEki + ".zip"), FileMode.Open, FileAccess.Read);
                Byte[] dosya = new Byte[fss.Length];
                fss.Read(dosya, 0, Convert.ToInt32(fss.Length));
                fss.Close();
                fatura.binaryData.Value = dosya;
                fatura.fileName = "C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + zamanEki + ".zip";
                MD5 md5 = MD5.Create();
                byte[] hashValue = md5.ComputeHash(dosya);
                // Turns the 16 MD5 bytes into a lowercase hex string.
                string sHashValue = BitConverter.ToString(hashValue).Replace("-", "").ToLowerInvariant();
                fatura.hash = sHashValue;
                long jobid;
                eFaturaWebServiceResultType sr = svc.SendDocument(sessionCode, args, fatura, out jobid);
                // A result code of 1 is the only value taken as success; any other code adds the
                // service message to FKM.Hata and reports failure.
                if (sr.resultCode == 1)
                {
                    // The shipment is marked with the invoice number only after the upload
                    // succeeds, so a failed send leaves the record ready to be sent again.
                    SQL.LoadData("update frSevkiyat set eFaturaeArsivNo='" + SqlMetin(fis.FisNo) + "' where faturaSeriNo = '" + SqlMetin(fatseri) + "' and faturaSiraNo='" + SqlMetin(fatno) + "'", FKM.Con);
                    return true;
                }
                else
                {
                    FKM.Hata = FKM.Hata + "Hatalı Gönderildi : " + fis.FisNo + "-" + sr.resultMsg + Environment.NewLine;
                    return false;
                }
            }
            else return false;
        }
        /// <summary>
        /// Sends an invoice as an e-archive document. It follows the same steps as EFaturaOlusturma
        /// but uses its own temp folder, its own XSLT file, and a VKN argument taken from the buyer
        /// data.
        /// </summary>
        public static bool EArsivOlusturma(string FaturaProfili,string gonderimSekli,string Faturatipi,string fatseri,string fatno,string OrderNo,string OzelNote, bool anaBayi, string anaBayiAdi)
        {
            Log.Save("eArşiv");
            Global.FisBilgiler fis = Global.Islem.OkuFisBilgiler(anaBayi, fatseri, fatno, anaBayiAdi, Global.eFisTip.eArsiv);
            Global.SaticiBilgiler sbilgleri = Global.Islem.OkuSaticiBilgileri();
            Global.AliciBilgiler abilgleri = Global.Islem.OkuAliciBilgileri(anaBayi, fatseri, fatno, anaBayiAdi, Global.eFisTip.eArsiv,fis.AliciFirma);
            string[] XMLdata = XMLOlusturma(abilgleri, sbilgleri, fis, "EARSIVFATURA", gonderimSekli, "EARSIVFATURA", Faturatipi,OrderNo,OzelNote,anaBayi,anaBayiAdi);
            Log.Save(XMLdata[1]);
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(XMLdata[1]);
            
            if (System.IO.File.Exists(Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + ".xml"))) System.IO.File.Delete(Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + ".xml"));
            xd.Save(Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + ".xml"));
            if (System.IO.File.Exists(Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + ".zip"))) System.IO.File.Delete(Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + ".zip"));
            string zamanEki = (DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString());
            using (ZipArchive archive = ZipFile.Open(Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + zamanEki + ".zip"), ZipArchiveMode.Create))
            {
                ZipFileExtensions.CreateEntryFromFile(archive, Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + ".xml"), fis.FisNo + ".xml");
            }
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            if (FKM.eFaturaKullanici == "4780088100")
            {
                svc = new PostBoxServiceClient("PostBoxServiceEndpoint", Islem.Adres("https://pb-demo.elogo.com.tr/PostBoxService.svc"));
            }
            LoginType login = new LoginType();
            login.userName = FKM.eFaturaKullanici;
            login.passWord = FKM.eFaturaPassword;
            
            String uuid = "";
            if (System.IO.File.Exists(Islem.Yol("C:\\BELDENO\\" + FKM.VeriTabani + "\\Dizayn\\eArşiv.txt"))) uuid = System.IO.File.ReadAllText(Islem.Yol("C:\\BELDENO\\" + FKM.VeriTabani + "\\Dizayn\\eArşiv.txt"));

            String sessionCode;
            if (svc.Login(login, out sessionCode))
            {
                // Unlike the e-invoice call, XSLTUUID is always sent and is empty when the
                // eArşiv.txt file does not exist.
                string[] args = new string[6];
                args[1] = "DOCUMENTTYPE=EARCHIVE";
                args[0] = "VKN=" + abilgleri.VKN;
                args[2] = "XSLTUUID=" + uuid;
                if (XMLdata[0] != "")
                {
                    args[3] = "ALIAS=" + XMLdata[0];
                }
                args[4] = "SIGNED=0";
                if (FKM.eFaturaGonderimTipi == eFisGonderimTipi.TaslagaKaydet)
                {
                    args[5] = "DRAFT=1";
                    
                }
                DocumentType fatura = new DocumentType();
                fatura.binaryData = new base64BinaryData();
                FileStream fss = new FileStream(Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + zamanEki + ".zip"), FileMode.Open, FileAccess.Read);
                Byte[] dosya = new Byte[fss.Length];
                fss.Read(dosya, 0, Convert.ToInt32(fss.Length));
                fss.Close();
                fatura.binaryData.Value = dosya;
                // This name is replaced at once by the full temp path set on the next line.
                fatura.fileName = fis.FisNo + ".zip";
                fatura.fileName = "C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + zamanEki + ".zip";
                MD5 md5 = MD5.Create();
                byte[] hashValue = md5.ComputeHash(dosya);
                string sHashValue = BitConverter.ToString(hashValue).Replace("-", "").ToLowerInvariant();
                fatura.hash = sHashValue;
                
                long jobid;
                eFaturaWebServiceResultType sr = svc.SendDocument(sessionCode, args, fatura, out jobid);
                if (sr.resultCode == 1)
                {
                    SQL.LoadData("update frSevkiyat set eFaturaeArsivNo='" + SqlMetin(fis.FisNo) + "' where faturaSeriNo = '" + SqlMetin(fatseri) + "' and faturaSiraNo='" + SqlMetin(fatno) + "'", FKM.Con);
                    return true;
                }
                else
                {
                    FKM.Hata = FKM.Hata + "Hatalı Gönderildi : " +fis.FisNo+"-"+sr.resultMsg + Environment.NewLine;
                    return false;
                }
            }
            else
            {
                Log.Save("Login Failed");
                return false;

            }
        }

        /// <summary>
        /// Returns a two-element array: element 0 holds the buyer's mailbox alias taken from the
        /// provider's reply, and element 1 holds the finished invoice XML. If the login fails or no
        /// alias matches, element 0 stays null. If the provider returns no output list, element 0
        /// is set to an empty string.
        /// </summary>
        public static string[] XMLOlusturma(Global.AliciBilgiler _alici, Global.SaticiBilgiler _satici, Global.FisBilgiler _fisBilgiler,string FaturaProfili,string gonderimSekli,string EA_EF_Type,string Faturatipi,string OrderNo,string OzelNote, bool anaBayi, string anaBayiAdi)
        {
            string faturaSaat = DateTime.Now.Hour.ToString();
            string faturaDakika = DateTime.Now.Minute.ToString();
            // If the dispatch rows already carry an invoice time, it replaces the current clock
            // time. This keeps IssueTime stable when the same invoice is rebuilt. The time is used
            // only when exactly one distinct hour/minute pair exists.
            DataTable dt = SQL.LoadData("select distinct DATEPART(HOUR,faturaTarihi),DATEPART(MINUTE,faturaTarihi) from frSevkiyat where faturaSeriNo = '" + SqlMetni(_fisBilgiler.FisSeri) + "' and faturaSiraNo='" + SqlMetni(_fisBilgiler.FisSira) + "'", FKM.Con);
            if (dt.Rows.Count == 1)
            {
                // An hour of "0" is treated as "no time stored", so the current hour is kept. The
                // minute is still taken from the row.
                if (dt.Rows[0][0].ToString() != "0")
                    faturaSaat = dt.Rows[0][0].ToString();
                faturaDakika = dt.Rows[0][1].ToString();
            }
            // Index 0 is the alias and index 1 is the XML. Index 0 starts as null, which the alias
            // loop relies on to detect the first match.
            string[] dizi = new string[2];
            string irsaliyelerText = " İrsaliyeler : ";

            string TableIrsaliyeTipleri = "";

            //IRSALİYE NOTU
            DataTable dt_IrsaliyeNo = new DataTable();
            // Dispatch notes are grouped by day, series and sequence, so each one appears once in
            // the note. Rows with an empty series or sequence are excluded.
            dt_IrsaliyeNo = SQL.LoadData("SELECT    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) AS irsaliyeTarihi, irsaliyeSiraNo, irsaliyeSeriNo FROM frSevkiyat WHERE    faturaSeriNo = '" + SqlMetni(_fisBilgiler.FisSeri) + "' AND    faturaSiraNo = '" + SqlMetni(_fisBilgiler.FisSira) + "' AND    irsaliyeSeriNo <> '' AND    irsaliyeSiraNo <> '' GROUP BY dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)), irsaliyeSiraNo, irsaliyeSeriNo ", FKM.Con);
            if (dt_IrsaliyeNo != null && dt_IrsaliyeNo.Rows.Count > 0)
            {
                foreach (DataRow row in dt_IrsaliyeNo.Rows)
                {
                    // Each dispatch note is appended as "dd-MM-yyyy--SeriesSequence # ". For
                    // example, 5 March 2024 with series "A" and sequence "12" gives
                    // "05-03-2024--A12 # ".
                    irsaliyelerText += Convert.ToDateTime(row["irsaliyeTarihi"]).Day.ToString().PadLeft(2, '0') + "-" + Convert.ToDateTime(row["irsaliyeTarihi"]).Month.ToString().PadLeft(2, '0') + "-" + Convert.ToDateTime(row["irsaliyeTarihi"]).Year.ToString() + "--" + row["irsaliyeSeriNo"].ToString().Trim() + row["irsaliyeSiraNo"].ToString().Trim() + " # ";
                }
            }

            // Restricts the outgoing connection to TLS 1.1/1.2 before the WCF client is created.
            // This setting is process-wide, so it also affects every other HTTP call in the
            // application.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            PostBoxServiceClient client = YeniIstemci();
            // For these two user codes, the client is rebuilt against the address given here
            // instead of the endpoint from the configuration file.
            if (FKM.eFaturaKullanici == "4780088100" || FKM.eFaturaKullanici == "9706887074")
            {
                    client = new PostBoxServiceClient("PostBoxServiceEndpoint", Islem.Adres("https://pb-demo.elogo.com.tr/PostBoxService.svc"));
            }
                LoginType login = new LoginType();
                login.userName = FKM.eFaturaKullanici;
                login.passWord = FKM.eFaturaPassword;
                string sessionID;
                string aliciEPosta = "";

                // Everything about the alias depends on a successful login. When login returns
                // false, no service call is made and the ElectronicMail elements are written
                // empty.
                if (client.Login(login,out sessionID)){
                      string[] AliciEtiket= new string[3];
                      // The query array has three slots. Only index 0 (the tax number) and index 1
                      // (the document type) are filled, and index 2 is sent as null.
                      AliciEtiket[1]= "DOCUMENTTYPE=0";
                      AliciEtiket[0]="VKN="+_alici.VKN;
                      eFaturaWebServiceResultType GCUEPostaIcerik = client.GetValidateGIBUser(sessionID, AliciEtiket);
                        // Reads the stored contact e-mail for the buyer's tax number. Only the
                        // first returned row is used further down.
                        DataTable dtEmailAdres1 = SQL.LoadData("SELECT  ISNULL(ilemail.iletisim, '') AS EmailAdres,isnull(kamu,0) Kamu FROM [" + FKM.VeriTabani + @"].[dbo].frBayiFirinFabrika AS bayi  
                                LEFT JOIN [" + FKM.VeriTabani + @"].[dbo].frBayiIletisim AS ilemail ON ilemail.bayiFirinID = bayi.ID 
                                                                        AND ilemail.sabitIDFK = (SELECT sabitID FROM [" + FKM.VeriTabani + @"].dbo.frSabitler WHERE SabitTipi = 'iletisimTipi' AND deger1 = 'urnmail') 
                                where vergiNumarasi='" + SqlMetni(_alici.VKN) + "' ", FKM.Con);

                        if (GCUEPostaIcerik.outputList != null)
                        {
                            Log.Save("1" + GCUEPostaIcerik.outputList.Length.ToString());
                            // Lists of length two or less are skipped entirely. In that case
                            // element 0 stays null, even if one of those entries holds an alias.
                            if (GCUEPostaIcerik.outputList.Length > 2)
                            {
                                for (int i = 0; i < GCUEPostaIcerik.outputList.Length; i++)
                                {
                                    Log.Save("1" + GCUEPostaIcerik.outputList[i].Substring(0, 8));
                                    Log.Save("1" + EA_EF_Type);
                                    // Only entries whose first eight characters equal EA_EF_Type
                                    // are considered. So each list entry must be at least eight
                                    // characters long, or Substring throws. Because the comparison
                                    // is on the first eight characters, "EARSIVFATURAMKLF" can
                                    // never match here.
                                    if (GCUEPostaIcerik.outputList[i].Substring(0, 8) == EA_EF_Type)
                                    {
                                        Log.Save("1" + GCUEPostaIcerik.outputList[i]);
                                        if (GCUEPostaIcerik.outputList[i].Contains(@"urn:mail:"))
                                        {
                                                Log.Save("2" + GCUEPostaIcerik.outputList[i]);
                                                // The first matching urn:mail alias is kept as a
                                                // fallback. A later entry replaces it only if it
                                                // equals the e-mail address stored for this buyer.
                                                // That lets the stored address win when the buyer
                                                // has several aliases.
                                                if (dizi[0] == null)
                                                {
                                                    Log.Save("3" + GCUEPostaIcerik.outputList[i].Substring(GCUEPostaIcerik.outputList[i].IndexOf("=") + 1));
                                                    aliciEPosta = GCUEPostaIcerik.outputList[i].ToString();
                                                    Log.Save("31");
                                                    dizi[0] = GCUEPostaIcerik.outputList[i].Substring(GCUEPostaIcerik.outputList[i].IndexOf("=") + 1);
                                                    Log.Save("32");
                                                }
                                                Log.Save("urnmail" + dtEmailAdres1.Rows.Count.ToString());
                                                if (dtEmailAdres1.Rows.Count != 0)
                                                {
                                                    Log.Save("4" + dtEmailAdres1.Rows[0]["EmailAdres"].ToString().Trim());
                                                    Log.Save("41" + GCUEPostaIcerik.outputList[i].Substring(GCUEPostaIcerik.outputList[i].IndexOf("=")));
                                                    // The alias is the text after the first '='. For an
                                                    // entry like "X=urn:mail:a@b", the compared value is
                                                    // "urn:mail:a@b". The stored EmailAdres must
                                                    // therefore hold the full urn:mail form, not a bare
                                                    // address, to match.
                                                    if (dtEmailAdres1.Rows[0]["EmailAdres"].ToString().Trim() == GCUEPostaIcerik.outputList[i].Substring(GCUEPostaIcerik.outputList[i].IndexOf("=") + 1))
                                                    {
                                                        Log.Save("5" + dtEmailAdres1.Rows[0]["EmailAdres"].ToString().Trim() + GCUEPostaIcerik.outputList[i].Substring(GCUEPostaIcerik.outputList[i].IndexOf("=") + 1));
                                                        aliciEPosta = GCUEPostaIcerik.outputList[i].ToString();
                                                        dizi[0] = GCUEPostaIcerik.outputList[i].Substring(GCUEPostaIcerik.outputList[i].IndexOf("=") + 1);
                                                        // Stop at the exact match so later entries cannot
                                                        // overwrite the chosen alias.
                                                        break;
                                                    }
                                                }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            Log.Save("6");
                            // With no output list, the alias slot is set to empty and the address
                            // from the buyer record is used.
                            aliciEPosta = _alici.EmailAdres;
                            dizi[0] = "";
                        }
                            aliciEPosta = _alici.EmailAdres;
                }


            // Used for e-archive invoices to carry the delivery method as an additional document
            // reference. All three date fields in these blocks are written as yyyy-MM-dd.
            string BayiXML =
            @"<cac:AdditionalDocumentReference>
                        <cbc:ID>gonderimSekli</cbc:ID>
                        <cbc:IssueDate>" + _fisBilgiler.FaturaTarih.Year.ToString() + @"-" + _fisBilgiler.FaturaTarih.Month.ToString().PadLeft(2, '0') + @"-" + _fisBilgiler.FaturaTarih.Day.ToString().PadLeft(2, '0') + @"</cbc:IssueDate>
                        <cbc:DocumentType>" + gonderimSekli + @"</cbc:DocumentType>
                    </cac:AdditionalDocumentReference>";
            // Appended after BayiXML only for the EARSIVFATURAMKLF type, which adds two more fixed
            // references.
            string AnabayiXML = @"<cac:AdditionalDocumentReference>
                        <cbc:ID>duzenlemeTarihi</cbc:ID>
                        <cbc:IssueDate>" + _fisBilgiler.FaturaTarih.Year.ToString() + @"-" + _fisBilgiler.FaturaTarih.Month.ToString().PadLeft(2, '0') + @"-" + _fisBilgiler.FaturaTarih.Day.ToString().PadLeft(2, '0') + @"</cbc:IssueDate>
                        <cbc:DocumentType>12:00:00</cbc:DocumentType>
                    </cac:AdditionalDocumentReference>
                    <cac:AdditionalDocumentReference>
                        <cbc:ID>EINVOICE</cbc:ID>
                        <cbc:IssueDate>" + _fisBilgiler.FaturaTarih.Year.ToString() + @"-" + _fisBilgiler.FaturaTarih.Month.ToString().PadLeft(2, '0') + @"-" + _fisBilgiler.FaturaTarih.Day.ToString().PadLeft(2, '0') + @"</cbc:IssueDate>
                        <cbc:DocumentType>2</cbc:DocumentType>
                    </cac:AdditionalDocumentReference>";

            // Taking the MAX over all rows with this tax number means that if any one record is
            // flagged kamu, the BuyerCustomerParty and PaymentMeans blocks are added. Missing rows
            // give null, which Convert.ToBoolean turns into false.
            bool kamu = Convert.ToBoolean(Func.DBValue(SQL.LoadData("select cast(max(isnull(cast(kamu as int),0)) as bit) from frBayiFirinFabrika where vergiNumarasi='"+SqlMetni(_alici.VKN)+"' ", FKM.Con).Rows[0][0], false));

            // The ETTN is used as the UBL UUID. It is also stored on the instance so callers can
            // read it after the build.
            _uuid = _fisBilgiler.ETTN;
            // The document is assembled as a plain string. Party names, addresses and notes are
            // escaped before they are inserted.
            string faturaXml =
                @"<?xml version='1.0' encoding='UTF-8'?>
                    <Invoice xsi:schemaLocation='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2 UBL-Invoice-2.1.xsd' xmlns='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2' xmlns:cac='urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2' xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2' xmlns:ccts='urn:un:unece:uncefact:documentation:2' xmlns:ext='urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2' xmlns:qdt='urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2' xmlns:ubltr='urn:oasis:names:specification:ubl:schema:xsd:TurkishCustomizationExtensionComponents' xmlns:udt='urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>
	                <cbc:UBLVersionID>2.1</cbc:UBLVersionID>
	                <cbc:CustomizationID>TR1.2</cbc:CustomizationID>
	                <cbc:ProfileID>" + FaturaProfili + @"</cbc:ProfileID>
	                <cbc:ID>"+ (EA_EF_Type == "EARSIVFATURAMKLF" ? "" : _fisBilgiler.FisNo) + @"</cbc:ID>
	                <cbc:CopyIndicator>false</cbc:CopyIndicator>
	                <cbc:UUID>" + _uuid.ToString() + @"</cbc:UUID>
	                <cbc:IssueDate>" + _fisBilgiler.FaturaTarih.Year.ToString() + "-" + _fisBilgiler.FaturaTarih.Month.ToString().PadLeft(2, '0') + "-" + _fisBilgiler.FaturaTarih.Day.ToString().PadLeft(2, '0') + @"</cbc:IssueDate>
	                <cbc:IssueTime>" + faturaSaat.PadLeft(2, '0') + @":" + faturaDakika.PadLeft(2, '0') + @":00</cbc:IssueTime>
                    <cbc:InvoiceTypeCode>" + Faturatipi + @"</cbc:InvoiceTypeCode>
                    
                    <cbc:Note># " + (Func.yaziyaCevir(Convert.ToDecimal( _fisBilgiler.tutar1 + _fisBilgiler.KDVtutar1 + _fisBilgiler.KDVtutar8 + _fisBilgiler.KDVtutar18))).ToString() + @" #" + X(irsaliyelerText + _fisBilgiler.Note + " # " + OzelNote) + @"</cbc:Note>
	                <cbc:DocumentCurrencyCode listAgencyName='United Nations Economic Commission for Europe' listID='ISO 4217 Alpha' listName='Currency' listVersionID='2001'>TRY</cbc:DocumentCurrencyCode>
	                <cbc:LineCountNumeric>" + Regex.Matches(_fisBilgiler.eLogoFisLines, "<cac:InvoiceLine>").Count + @"</cbc:LineCountNumeric>
                    
	                 " + TableIrsaliyeTipleri + @" 
                  
                    " + (EA_EF_Type == "EARSIVFATURA" ? BayiXML
                    : EA_EF_Type == "EARSIVFATURAMKLF" ? (BayiXML + AnabayiXML) : "") + @"
                        <cac:Signature>
		                <cbc:ID schemeID='VKN_TCKN'>" + _satici.VKN + @"</cbc:ID>
		                <cac:SignatoryParty>
			                <cac:PartyIdentification>
				                <cbc:ID schemeID='" + (_satici.VKN.Length == 11 ? "TCKN" : "VKN") + @"'>" + _satici.VKN + @"</cbc:ID>
			                </cac:PartyIdentification>
			                <cac:PostalAddress>
				                <cbc:StreetName>" + X(_satici.StreetName) + @"</cbc:StreetName>
				                <cbc:BuildingNumber>" + X(_satici.BuildingNumber) + @"</cbc:BuildingNumber>
				                <cbc:CitySubdivisionName>" + X(_satici.CitySubdivisionName) + @"</cbc:CitySubdivisionName>
				                <cbc:CityName>" + X(_satici.Sehir) + @"</cbc:CityName>
				                <cbc:PostalZone>" + X(_satici.PostaKodu) + @"</cbc:PostalZone>
				                <cac:Country>
					                <cbc:Name>" + X(_satici.Ulke) + @"</cbc:Name>
				                </cac:Country>
			                </cac:PostalAddress>
		                </cac:SignatoryParty>
		                <cac:DigitalSignatureAttachment>
			                <cac:ExternalReference>
				                <cbc:URI>#Signature</cbc:URI>
			                </cac:ExternalReference>
		                </cac:DigitalSignatureAttachment>
	                </cac:Signature>
                    <cac:AccountingSupplierParty>
                    <cac:Party>
                      <cbc:WebsiteURI>" + _satici.WebUrl + @"</cbc:WebsiteURI>
                      <cac:PartyIdentification>
                        <cbc:ID schemeID='VKN'>" + _satici.VKN + @"</cbc:ID>
                      </cac:PartyIdentification>
                      <cac:PartyIdentification>
                      <cbc:ID schemeID='TICARETSICILNO'>" + _satici.TicaretSicilNO + @"</cbc:ID>
                      </cac:PartyIdentification >
                      <cac:PartyIdentification >
                       <cbc:ID schemeID='MERSISNO'>" + _satici.MersisNO + @"</cbc:ID>
                      </cac:PartyIdentification >
                      <cac:PartyName>
                        <cbc:Name>" + X(_satici.FirmaIsmi) + @"</cbc:Name>
                      </cac:PartyName>
                      <cac:PostalAddress>
                        <cbc:ID>" + _satici.VKN + @"</cbc:ID>
                        <cbc:StreetName>" + X(_satici.StreetName) + @"</cbc:StreetName>
                        <cbc:BuildingNumber>" + X(_satici.BuildingNumber) + @"</cbc:BuildingNumber>
                        <cbc:CitySubdivisionName>" + X(_satici.CitySubdivisionName) + @"</cbc:CitySubdivisionName>
                        <cbc:CityName>" + X(_satici.Sehir) + @"</cbc:CityName>
                        <cbc:PostalZone>" + X(_satici.PostaKodu) + @"</cbc:PostalZone>
                        <cac:Country>
                          <cbc:Name>" + X(_satici.Ulke) + @"</cbc:Name>
                        </cac:Country>
                      </cac:PostalAddress>
                      <cac:PartyTaxScheme>
                        <cac:TaxScheme>
                          <cbc:Name>" + X(_satici.VergiDairesininAdi) + @"</cbc:Name>
                        </cac:TaxScheme>
                      </cac:PartyTaxScheme>
                      <cac:Contact>
                        <cbc:Telephone>" + _satici.TelefonNo + @"</cbc:Telephone>
                        <cbc:Telefax>" + _satici.FaxNo + @"</cbc:Telefax>
                        <cbc:ElectronicMail>" + _satici.EmailAdres + @"</cbc:ElectronicMail>
                      </cac:Contact>
                      </cac:Party>
                    </cac:AccountingSupplierParty>
	                <cac:AccountingCustomerParty>
		                <cac:Party>
			                <cbc:WebsiteURI>" + _alici.WebUrl + @"</cbc:WebsiteURI>
			                <cac:PartyIdentification>
				                <cbc:ID schemeID='" + (_alici.KurumMu == true ? "VKN" : "TCKN") + "'>" + (_alici.KurumMu == true ? _alici.VKN : _alici.TCKN) + @"</cbc:ID>
			                </cac:PartyIdentification>
                                " + (_alici.KurumMu ? "<cac:PartyName>\r\n                                     <cbc:Name>" + X(_alici.FirmaIsmi) + @"</cbc:Name>
                                  </cac:PartyName> " : "") + @"

			                <cac:PostalAddress>
				                <cbc:StreetName>" + X(_alici.StreetName) + @"</cbc:StreetName>
				                <cbc:CitySubdivisionName>" + X(_alici.CitySubdivisionName) + @"</cbc:CitySubdivisionName>
				                <cbc:CityName>" + X(_alici.Sehir) + @"</cbc:CityName>
				                <cbc:PostalZone>" + X(_alici.PostaKodu) + @"</cbc:PostalZone>
				                <cac:Country>
					                <cbc:IdentificationCode>TR</cbc:IdentificationCode>
					                <cbc:Name>" + X(_alici.Ulke) + @"</cbc:Name>
				                </cac:Country>
			                </cac:PostalAddress>
			                <cac:PartyTaxScheme>
				                <cac:TaxScheme>
					                <cbc:Name>" + X(_alici.VergiDairesininAdi) + @"</cbc:Name>
				                </cac:TaxScheme>
			                </cac:PartyTaxScheme>
			                <cac:Contact>
				                <cbc:Telephone>" + _alici.TelefonNo + @"</cbc:Telephone>
				                <cbc:Telefax>" + _alici.FaxNo + @"</cbc:Telefax>
				                <cbc:ElectronicMail>" + (aliciEPosta) + @"</cbc:ElectronicMail>
			                </cac:Contact>
                                " + (_alici.KurumMu ? "" : "<cac:Person>\r\n                                    <cbc:FirstName>" + X(_alici.FirmaIsmi) + @"</cbc:FirstName>
                                    <cbc:FamilyName>---</cbc:FamilyName>
                                </cac:Person>") + @"
		                </cac:Party>
	                </cac:AccountingCustomerParty>
" + (kamu ? @"
                    <cac:BuyerCustomerParty>
                    <cac:Party>
			                <cbc:WebsiteURI>" + _alici.WebUrl + @"</cbc:WebsiteURI>
			                <cac:PartyIdentification>
				                <cbc:ID schemeID='" + (_alici.KurumMu == true ? "VKN" : "TCKN") + "'>" + (_alici.KurumMu == true ? _alici.VKN : _alici.TCKN) + @"</cbc:ID>
			                </cac:PartyIdentification>
                                " + (_alici.KurumMu ? "<cac:PartyName>\r\n                                     <cbc:Name>" + X(_alici.FirmaIsmi) + @"</cbc:Name>
                                  </cac:PartyName> " : "") + @"

			                <cac:PostalAddress>
				                <cbc:StreetName>" + X(_alici.StreetName) + @"</cbc:StreetName>
				                <cbc:CitySubdivisionName>" + X(_alici.CitySubdivisionName) + @"</cbc:CitySubdivisionName>
				                <cbc:CityName>" + X(_alici.Sehir) + @"</cbc:CityName>
				                <cbc:PostalZone>" + X(_alici.PostaKodu) + @"</cbc:PostalZone>
				                <cac:Country>
					                <cbc:IdentificationCode>TR</cbc:IdentificationCode>
					                <cbc:Name>" + X(_alici.Ulke) + @"</cbc:Name>
				                </cac:Country>
			                </cac:PostalAddress>
			                <cac:PartyTaxScheme>
				                <cac:TaxScheme>
					                <cbc:Name>" + X(_alici.VergiDairesininAdi) + @"</cbc:Name>
				                </cac:TaxScheme>
			                </cac:PartyTaxScheme>
			                <cac:Contact>
				                <cbc:Telephone>" + _alici.TelefonNo + @"</cbc:Telephone>
				                <cbc:Telefax>" + _alici.FaxNo + @"</cbc:Telefax>
				                <cbc:ElectronicMail>" + (aliciEPosta) + @"</cbc:ElectronicMail>
			                </cac:Contact>
                                " + (_alici.KurumMu ? "" : "<cac:Person>\r\n                                    <cbc:FirstName>" + X(_alici.FirmaIsmi) + @"</cbc:FirstName>
                                    <cbc:FamilyName>---</cbc:FamilyName>
                                </cac:Person>") + @"
		                </cac:Party>
                    </cac:BuyerCustomerParty >

                   <cac:PaymentMeans>
		                <cbc:PaymentMeansCode>1</cbc:PaymentMeansCode>
		                <cac:PayeeFinancialAccount>
                            <cbc:ID>" + _satici.Iban + @"</cbc:ID>
                            <cbc:CurrencyCode>TRY</cbc:CurrencyCode>
                            <cbc:PaymentNote>  </cbc:PaymentNote>
                        </cac:PayeeFinancialAccount>
                      </cac:PaymentMeans>" : "")+@"
                  
                    " + ( _fisBilgiler.KDVtutar1 == 0 ? "" :
                    @"
                    <cac:TaxTotal>
		                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.KDVtutar1.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
		                <cac:TaxSubtotal>
			                <cbc:TaxableAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.tutar1.ToString("0.######").Replace(',', '.') + @"</cbc:TaxableAmount>
			                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.KDVtutar1.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
                            <cbc:Percent>1</cbc:Percent>
			                <cac:TaxCategory>
				                <cac:TaxScheme>
                                    <cbc:Name>KDV</cbc:Name>
                                    <cbc:TaxTypeCode>0015</cbc:TaxTypeCode>
				                </cac:TaxScheme>
			                </cac:TaxCategory>
		                </cac:TaxSubtotal>
	                </cac:TaxTotal>
                    " )+ (_fisBilgiler.KDVtutar8 == 0 ? "" :
                    @"
                    <cac:TaxTotal>
		                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.KDVtutar8.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
		                <cac:TaxSubtotal>
			                <cbc:TaxableAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.tutar1.ToString("0.######").Replace(',', '.') + @"</cbc:TaxableAmount>
			                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.KDVtutar8.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
                            <cbc:Percent>8</cbc:Percent>
			                <cac:TaxCategory>
				                <cac:TaxScheme>
                                    <cbc:Name>KDV</cbc:Name>
                                    <cbc:TaxTypeCode>0015</cbc:TaxTypeCode>
				                </cac:TaxScheme>
			                </cac:TaxCategory>
		                </cac:TaxSubtotal>
	                </cac:TaxTotal>
                    
                    "
            ) + (_fisBilgiler.KDVtutar18 == 0 ? "" :
                    @"
                    <cac:TaxTotal>
		                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.KDVtutar18.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
		                <cac:TaxSubtotal>
			                <cbc:TaxableAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.tutar1.ToString("0.######").Replace(',', '.') + @"</cbc:TaxableAmount>
			                <cbc:TaxAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.KDVtutar18.ToString("0.##").Replace(',', '.') + @"</cbc:TaxAmount>
                            <cbc:Percent>18</cbc:Percent>
			                <cac:TaxCategory>
				                <cac:TaxScheme>
                                    <cbc:Name>KDV</cbc:Name>
                                    <cbc:TaxTypeCode>0015</cbc:TaxTypeCode>
				                </cac:TaxScheme>
			                </cac:TaxCategory>
		                </cac:TaxSubtotal>
	                </cac:TaxTotal>

                    "
            ) + @"



	                <cac:LegalMonetaryTotal>
		                <cbc:LineExtensionAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.tutar1.ToString("0.##").Replace(',', '.') + @"</cbc:LineExtensionAmount>
		                <cbc:TaxExclusiveAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + _fisBilgiler.tutar1.ToString("0.##").Replace(',', '.') + @"</cbc:TaxExclusiveAmount>
		                <cbc:TaxInclusiveAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + ( _fisBilgiler.tutar1 + _fisBilgiler.KDVtutar1 + _fisBilgiler.KDVtutar8 + _fisBilgiler.KDVtutar18).ToString("0.##").Replace(',', '.') + @"</cbc:TaxInclusiveAmount>
	                    <cbc:AllowanceTotalAmount currencyID='TRY'>0.00</cbc:AllowanceTotalAmount>
		                <cbc:ChargeTotalAmount currencyID='TRY'>0.00</cbc:ChargeTotalAmount>
		                <cbc:PayableAmount currencyID='" + _fisBilgiler.ParaBirimi.ToString() + @"'>" + (_fisBilgiler.tutar1 + _fisBilgiler.KDVtutar1 + _fisBilgiler.KDVtutar8 + _fisBilgiler.KDVtutar18).ToString("0.##").Replace(',', '.') + @"</cbc:PayableAmount>
	                </cac:LegalMonetaryTotal> " + _fisBilgiler.eLogoFisLines + @"</Invoice>";
            // Element 1 is filled on every path, even when the service login fails.
            dizi[1] = faturaXml;
   

            return dizi;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL string literal. A null
        /// argument becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlMetni(object deger)
        {
            return Convert.ToString(deger).Replace("'", "''");
        }

        /// <summary>
        /// A shared, static client created once when the class is first used. It is separate from
        /// the per-call client built in XMLOlusturma.
        /// </summary>
        public static PostBoxServiceClient svc = YeniIstemci();

        /// <summary>
        /// The client of the endpoint PostBoxServiceEndpoint in App.config, its address passed
        /// through Islem.Adres like the integrators' fixed addresses.
        /// </summary>
        private static PostBoxServiceClient YeniIstemci()
        {
            PostBoxServiceClient client = new PostBoxServiceClient();
            client.Endpoint.Address = new EndpointAddress(Islem.Adres(client.Endpoint.Address.Uri.ToString()));
            return client;
        }

        private static string X(string deger)
        {
            return System.Security.SecurityElement.Escape(deger ?? "");
        }

        /// <summary>
        /// Sends an e-dispatch note as EFaturaOlusturma sends an invoice: builds the UBL-TR
        /// DespatchAdvice from the note's lines (Islem.OkuFisBilgiler), saves and zips it under
        /// C:\BELDENO\eIrsaliyeTemp, logs in and uploads it as DESPATCHADVICE. The driver is the
        /// seller, as in the GarteVia note. On success the note's rows get its number in eIrsaliyeNo.
        /// </summary>
        public static bool EIrsaliyeOlusturma(string irsseri, string irsno, bool anaBayi, string anaBayiAdi, string OrderNo, string OzelNote)
        {
            FisBilgiler fis = Islem.OkuFisBilgiler(anaBayi, irsseri, irsno, anaBayiAdi, eFisTip.eIrsaliye);
            SaticiBilgiler satici = Islem.OkuSaticiBilgileri();
            AliciBilgiler alici = fis == null ? null : Islem.OkuAliciBilgileri(anaBayi, irsseri, irsno, anaBayiAdi, eFisTip.eIrsaliye, fis.AliciFirma);
            if (fis == null || satici == null || alici == null)
            {
                FKM.Hata = FKM.Hata + "İrsaliye bilgileri okunamadı : " + irsseri + irsno + Environment.NewLine;
                return false;
            }
            SoforBilgiler sofor = new SoforBilgiler { Adi = satici.FirmaIsmi.Trim(), SoyAdi = "...", TCKN = satici.VKN };
            fis.IssueDate = fis.FaturaTarih;
            fis.IssueTime = DateTime.Now.ToString("HH:mm:ss");
            fis.ActualDespatchDate = fis.FaturaTarih;
            fis.ActualDespatchTime = fis.IssueTime;
            fis.SiparisNo = OrderNo;
            string tarih = fis.IssueDate.ToString("yyyy-MM-dd");
            string xml = @"<?xml version='1.0' encoding='UTF-8'?>
<DespatchAdvice xmlns='urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2' xmlns:cac='urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2' xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2'>
  <cbc:UBLVersionID>2.1</cbc:UBLVersionID>
  <cbc:CustomizationID>TR1.2.1</cbc:CustomizationID>
  <cbc:ProfileID>TEMELIRSALIYE</cbc:ProfileID>
  <cbc:ID>" + X(fis.FisNo) + @"</cbc:ID>
  <cbc:CopyIndicator>false</cbc:CopyIndicator>
  <cbc:UUID>" + fis.ETTN + @"</cbc:UUID>
  <cbc:IssueDate>" + tarih + @"</cbc:IssueDate>
  <cbc:IssueTime>" + fis.IssueTime + @"</cbc:IssueTime>
  <cbc:DespatchAdviceTypeCode>SEVK</cbc:DespatchAdviceTypeCode>
  <cbc:Note>" + X(OzelNote) + @"</cbc:Note>
  <cbc:LineCountNumeric>" + Regex.Matches(fis.eLogoFisLines, "<cac:DespatchLine>").Count + @"</cbc:LineCountNumeric>" + (string.IsNullOrEmpty(OrderNo) ? "" : @"
  <cac:OrderReference><cbc:ID>" + X(OrderNo) + "</cbc:ID><cbc:IssueDate>" + tarih + "</cbc:IssueDate></cac:OrderReference>") + @"
  <cac:DespatchSupplierParty>
    <cac:Party>
      <cac:PartyIdentification><cbc:ID schemeID='" + (satici.VKN.Length == 11 ? "TCKN" : "VKN") + "'>" + X(satici.VKN) + @"</cbc:ID></cac:PartyIdentification>
      <cac:PartyName><cbc:Name>" + X(satici.FirmaIsmi.Trim()) + @"</cbc:Name></cac:PartyName>
      <cac:PostalAddress><cbc:StreetName>" + X(satici.StreetName) + "</cbc:StreetName><cbc:CitySubdivisionName>" + X(satici.CitySubdivisionName) + "</cbc:CitySubdivisionName><cbc:CityName>" + X(satici.Sehir) + "</cbc:CityName><cac:Country><cbc:Name>" + X(satici.Ulke) + @"</cbc:Name></cac:Country></cac:PostalAddress>
      <cac:PartyTaxScheme><cac:TaxScheme><cbc:Name>" + X(satici.VergiDairesininAdi) + @"</cbc:Name></cac:TaxScheme></cac:PartyTaxScheme>
    </cac:Party>
  </cac:DespatchSupplierParty>
  <cac:DeliveryCustomerParty>
    <cac:Party>
      <cac:PartyIdentification><cbc:ID schemeID='" + (alici.KurumMu ? "VKN" : "TCKN") + "'>" + X(alici.KurumMu ? alici.VKN : alici.TCKN) + @"</cbc:ID></cac:PartyIdentification>
      <cac:PartyName><cbc:Name>" + X(alici.FirmaIsmi) + @"</cbc:Name></cac:PartyName>
      <cac:PostalAddress><cbc:StreetName>" + X(alici.TeslimatStreetName) + "</cbc:StreetName><cbc:CitySubdivisionName>" + X(alici.TeslimatCitySubdivisionName) + "</cbc:CitySubdivisionName><cbc:CityName>" + X(alici.TeslimatSehir) + "</cbc:CityName><cac:Country><cbc:Name>" + X(alici.TeslimatUlke) + @"</cbc:Name></cac:Country></cac:PostalAddress>
      <cac:PartyTaxScheme><cac:TaxScheme><cbc:Name>" + X(alici.VergiDairesininAdi) + @"</cbc:Name></cac:TaxScheme></cac:PartyTaxScheme>
    </cac:Party>
  </cac:DeliveryCustomerParty>
  <cac:Shipment>
    <cbc:ID>1</cbc:ID>
    <cac:Delivery>
      <cac:DeliveryAddress><cbc:StreetName>" + X(alici.TeslimatStreetName) + "</cbc:StreetName><cbc:CitySubdivisionName>" + X(alici.TeslimatCitySubdivisionName) + "</cbc:CitySubdivisionName><cbc:CityName>" + X(alici.TeslimatSehir) + "</cbc:CityName><cac:Country><cbc:Name>" + X(alici.TeslimatUlke) + @"</cbc:Name></cac:Country></cac:DeliveryAddress>
      <cac:Despatch><cbc:ActualDespatchDate>" + fis.ActualDespatchDate.ToString("yyyy-MM-dd") + "</cbc:ActualDespatchDate><cbc:ActualDespatchTime>" + fis.ActualDespatchTime + @"</cbc:ActualDespatchTime></cac:Despatch>
    </cac:Delivery>
    <cac:ShipmentStage><cac:DriverPerson><cbc:FirstName>" + X(sofor.Adi) + "</cbc:FirstName><cbc:FamilyName>" + X(sofor.SoyAdi) + "</cbc:FamilyName><cbc:NationalityID>" + X(sofor.TCKN) + @"</cbc:NationalityID></cac:DriverPerson></cac:ShipmentStage>
  </cac:Shipment>
  " + fis.eLogoFisLines + @"
</DespatchAdvice>";
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(xml);
            Directory.CreateDirectory(Islem.Yol("C:\\BELDENO\\eIrsaliyeTemp\\"));
            xd.Save(Islem.Yol("C:\\BELDENO\\eIrsaliyeTemp\\" + fis.FisNo + ".xml"));
            string zamanEki = DateTime.Now.ToString("ddHHmmss");
            string zip = Islem.Yol("C:\\BELDENO\\eIrsaliyeTemp\\" + fis.FisNo + zamanEki + ".zip");
            if (File.Exists(zip)) File.Delete(zip);
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                ZipFileExtensions.CreateEntryFromFile(archive, Islem.Yol("C:\\BELDENO\\eIrsaliyeTemp\\" + fis.FisNo + ".xml"), fis.FisNo + ".xml");
            }
            LoginType login = new LoginType();
            login.userName = FKM.eFaturaKullanici;
            login.passWord = FKM.eFaturaPassword;
            String sessionCode;
            if (!svc.Login(login, out sessionCode))
            {
                FKM.Hata = FKM.Hata + "Login Failed" + Environment.NewLine;
                return false;
            }
            string[] args = new string[3];
            args[0] = "DOCUMENTTYPE=DESPATCHADVICE";
            args[1] = "SIGNED=0";
            if (FKM.eFaturaGonderimTipi == eFisGonderimTipi.TaslagaKaydet) args[2] = "DRAFT=1";
            DocumentType irsaliye = new DocumentType();
            irsaliye.binaryData = new base64BinaryData();
            irsaliye.binaryData.Value = File.ReadAllBytes(zip);
            irsaliye.fileName = "C:\\BELDENO\\eIrsaliyeTemp\\" + fis.FisNo + zamanEki + ".zip";
            irsaliye.hash = BitConverter.ToString(MD5.Create().ComputeHash(irsaliye.binaryData.Value)).Replace("-", "").ToLowerInvariant();
            long jobid;
            eFaturaWebServiceResultType sr = svc.SendDocument(sessionCode, args, irsaliye, out jobid);
            if (sr.resultCode == 1)
            {
                SQL.RunSQLCommand("update frSevkiyat set eIrsaliyeNo=@p0,Hata='' where irsaliyeSeriNo=@p1 and irsaliyeSiraNo=@p2", FKM.Con, fis.FisNo, irsseri, irsno);
                return true;
            }
            FKM.Hata = FKM.Hata + "Hatalı Gönderildi : " + fis.FisNo + "-" + sr.resultMsg + Environment.NewLine;
            return false;
        }
    }
}
