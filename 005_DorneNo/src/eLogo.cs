/*
 * Builds an invoice as XML, packs it into a zip and submits it to a remote PostBox web service, in
 * two variants: e-invoice and e-archive. Each method reads the invoice, seller and buyer data
 * through Global.Islem and passes them to XMLOlusturma, which returns the receiver alias and the
 * XML text. The XML is saved and zipped in a temp folder, then the method logs in and sends the
 * zip bytes with their MD5 hash and a list of "KEY=value" options. When the service reports
 * success, the invoice number is written back to the matching frSevkiyat row.
 */
using CreateXML.Enums;
using SolviRo;
using SolviRo.Properties;
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Runtime;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Net;
using System.IO;
using System.IO.Compression;
using IxriRio.Properties;
using eEvrak.PostBoxService;
using System.Runtime.Serialization.Json;
using DevExpress.XtraReports.Native;

namespace DorneNo
{
   public partial class eLogo
    {
        public static Guid _uuid = new Guid();

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL string literal, for
        /// example O'Neil becomes O''Neil. A null input is returned as null.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        /// <summary>
        /// Sends one invoice, found by series and number, as an e-invoice. Returns true only when
        /// the service answers with result code 1. It returns false when login fails, without
        /// adding a message, or when the send fails, after adding a message.
        /// </summary>
        public bool EFaturaOlusturma(string FaturaProfili,string gonderimSekli,string FaturaTipi,string fatseri,string fatno,string OrderNo,string OzelNote,bool anaBayi,string anaBayiAdi)
        {
            Global.FisBilgiler fis = Global.Islem.OkuFisBilgiler(anaBayi, fatseri, fatno, anaBayiAdi,Global.eFisTip.eFatura);
            Global.SaticiBilgiler sbilgleri = Global.Islem.OkuSaticiBilgileri();
            Global.AliciBilgiler abilgleri = Global.Islem.OkuAliciBilgileri(anaBayi, fatseri, fatno, anaBayiAdi, Global.eFisTip.eFatura,fis.AliciFirma);           
            // XMLdata[0] holds the receiver alias, or an empty string when there is none, and
            // XMLdata[1] holds the invoice XML text.
            string[] XMLdata = XMLOlusturma(abilgleri, sbilgleri, fis, FaturaProfili, gonderimSekli, "EINVOICE", FaturaTipi,OrderNo,OzelNote,anaBayi,anaBayiAdi);
            XmlDocument xd = new XmlDocument();
            // Parsing here makes malformed XML throw before any file in the temp folder is
            // touched.
            xd.LoadXml(XMLdata[1]);
            if (System.IO.File.Exists(Global.Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + ".xml"))) System.IO.File.Delete(Global.Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + ".xml"));
            xd.Save(Global.Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + ".xml"));
            if (System.IO.File.Exists(Global.Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + ".zip"))) System.IO.File.Delete(Global.Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + ".zip"));
            // Day, hour, minute and second are joined without padding, so day 5 at 9:07:03 gives
            // "5973", and invoice number X then gets the zip name X5973.zip.
            string zamanEki = (DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString());
            // The archive holds a single entry named after the invoice number. Disposing it at the
            // end of the using block writes the finished zip before the file is read back for
            // sending.
            using (ZipArchive archive = ZipFile.Open(Global.Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + zamanEki + ".zip"), ZipArchiveMode.Create))
            {
                ZipFileExtensions.CreateEntryFromFile(archive, Global.Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + ".xml"), fis.FisNo + ".xml");
            }
            // Sets the allowed TLS versions for the whole process; this must happen before the
            // login and send calls open a connection.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            // When the configured user matches this fixed value, the shared svc client is replaced
            // by one built for a fixed endpoint address. Otherwise svc is used as it already is.
            if (GlobalDegiskenler.EFaturaKullanici == "4780088100")
            {
                svc = new PostBoxServiceClient("PostBoxServiceEndpoint", Global.Islem.Adres("https://pb-demo.elogo.com.tr/PostBoxService.svc"));
            }
            String uuid;
            uuid = "";
            // The XSLT template id comes from a per-database design file. It stays empty when that
            // file does not exist, and the XsltUUID option is then left out.
            if (System.IO.File.Exists(Global.Islem.Yol("C:\\BELDENO\\" + Genel.baglanti.AktifVeriTabani + "\\Dizayn\\eFatura.txt"))) uuid = System.IO.File.ReadAllText(Global.Islem.Yol("C:\\BELDENO\\" + Genel.baglanti.AktifVeriTabani + "\\Dizayn\\eFatura.txt"));
            LoginType login = new LoginType();
            login.userName = GlobalDegiskenler.EFaturaKullanici;       
            login.passWord = GlobalDegiskenler.EFaturaPassword;     
            String sessionCode;
            // Login returns success as a bool and hands back the session code that SendDocument
            // needs.
            if (svc.Login(login, out sessionCode))
            {
                // Each option sits at a fixed slot. Any slot whose condition is not met stays
                // null: the alias, the XSLT id and the draft flag.
                string[] args = new string[5];
                args[0] = "DOCUMENTTYPE=EINVOICE";
                if (XMLdata[0] != "")
                {
                    args[1] = "ALIAS=" + XMLdata[0];
                }
                // Logs the alias option, which is null when XMLdata[0] is empty.
                AD_Global.Savelog("urnmail : " + args[1]);
                
                args[2] = "SIGNED=0";
                if (uuid != "") args[3] = "XsltUUID=" + uuid;
                // In draft mode the document is uploaded with DRAFT=1 instead of being sent as a
                // final invoice.
                if (GlobalDegiskenler.EFaturaGonderimTipi == FaturaGonderimTipi.Taslak) args[4] = "DRAFT=1";

                DocumentType fatura = new DocumentType();
                fatura.binaryData = new base64BinaryData();
                // The whole time-suffixed zip is read into memory with one Read call sized to the
                // file length.
                FileStream fss = new FileStream(Global.Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + zamanEki + ".zip"), FileMode.Open, FileAccess.Read);
                Byte[] dosya = new Byte[fss.Length];
                fss.Read(dosya, 0, Convert.ToInt32(fss.Length));
                fss.Close();
                fatura.binaryData.Value = dosya;
                fatura.fileName = Global.Islem.Yol("C:\\BELDENO\\eFaturaTemp\\" + fis.FisNo + zamanEki + ".zip");
                MD5 md5 = MD5.Create();
                // The hash is computed over exactly the bytes placed in binaryData and sent as
                // lowercase hex alongside them.
                byte[] hashValue = md5.ComputeHash(dosya);
                // Turns the 16 MD5 bytes into a lowercase hex string.
                string sHashValue = BitConverter.ToString(hashValue).Replace("-", "").ToLowerInvariant();
                fatura.hash = sHashValue;
                long jobid;
                eFaturaWebServiceResultType sr = svc.SendDocument(sessionCode, args, fatura, out jobid);
                // Only result code 1 counts as success. In that case the invoice number is stored
                // in eFaturaeArsivNo of the shipment row that matches the given series and
                // sequence number.
                if (sr.resultCode == 1)
                {
                    AD_Global.LoadData("update frSevkiyat set eFaturaeArsivNo='" + SqlMetin(fis.FisNo) + "' where faturaSeriNo = '" + SqlMetin(fatseri) + "' and faturaSiraNo='" + SqlMetin(fatno) + "'", AD_Global.Con);
                    return true;
                }
                else
                {
                    // Failures are appended to the shared AD_Global.Message, one line each, so
                    // messages for several invoices pile up in order.
                    AD_Global.Message = AD_Global.Message + "Hatalı Gönderildi : " + fis.FisNo + "-" + sr.resultMsg + Environment.NewLine;
                    return false;
                }
            }
            else return false;
        }
        /// <summary>
        /// Sends one invoice as an e-archive document and follows the same path as
        /// EFaturaOlusturma. The differences are that the profile is always "EARSIVFATURA", the
        /// eArsivTemp folder and the eArşiv.txt template file are used, a failed login is logged,
        /// and the options list is laid out differently.
        /// </summary>
        public bool EArsivOlusturma(string FaturaProfili,string gonderimSekli,string Faturatipi,string fatseri,string fatno,string OrderNo,string OzelNote, bool anaBayi, string anaBayiAdi)
        {
            AD_Global.Savelog("eArşiv");
            Global.FisBilgiler fis = Global.Islem.OkuFisBilgiler(anaBayi, fatseri, fatno, anaBayiAdi, Global.eFisTip.eArsiv);
            Global.SaticiBilgiler sbilgleri = Global.Islem.OkuSaticiBilgileri();
            Global.AliciBilgiler abilgleri = Global.Islem.OkuAliciBilgileri(anaBayi, fatseri, fatno, anaBayiAdi, Global.eFisTip.eArsiv,fis.AliciFirma);
            string[] XMLdata = XMLOlusturma(abilgleri, sbilgleri, fis, "EARSIVFATURA", gonderimSekli, "EARSIVFATURA", Faturatipi,OrderNo,OzelNote,anaBayi,anaBayiAdi);
            // Logs the full generated XML before it is parsed.
            AD_Global.Savelog(XMLdata[1]);
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(XMLdata[1]);
            
            if (System.IO.File.Exists(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + ".xml"))) System.IO.File.Delete(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + ".xml"));
            xd.Save(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + ".xml"));
            if (System.IO.File.Exists(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + ".zip"))) System.IO.File.Delete(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + ".zip"));
            string zamanEki = (DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString());
            using (ZipArchive archive = ZipFile.Open(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + zamanEki + ".zip"), ZipArchiveMode.Create))
            {
                ZipFileExtensions.CreateEntryFromFile(archive, Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + ".xml"), fis.FisNo + ".xml");
            }
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            if (GlobalDegiskenler.EFaturaKullanici == "4780088100")
            {
                svc = new PostBoxServiceClient("PostBoxServiceEndpoint", Global.Islem.Adres("https://pb-demo.elogo.com.tr/PostBoxService.svc"));
            }
            LoginType login = new LoginType();
            login.userName = GlobalDegiskenler.EFaturaKullanici;
            login.passWord = GlobalDegiskenler.EFaturaPassword;
            
            String uuid = "";
            if (System.IO.File.Exists(Global.Islem.Yol("C:\\BELDENO\\" + Genel.baglanti.AktifVeriTabani + "\\Dizayn\\eArşiv.txt"))) uuid = System.IO.File.ReadAllText(Global.Islem.Yol("C:\\BELDENO\\" + Genel.baglanti.AktifVeriTabani + "\\Dizayn\\eArşiv.txt"));

            String sessionCode;
            if (svc.Login(login, out sessionCode))
            {
                // The options take six slots: buyer VKN, document type, XSLT id, alias, the signed
                // flag and the draft flag. The alias and draft slots stay null when they do not
                // apply.
                string[] args = new string[6];
                args[1] = "DOCUMENTTYPE=EARCHIVE";
                args[0] = "VKN=" + abilgleri.VKN;
                // Unlike the e-invoice path, this option is always present, even as "XSLTUUID="
                // with an empty value when no template file exists.
                args[2] = "XSLTUUID=" + uuid;
                if (XMLdata[0] != "")
                {
                    args[3] = "ALIAS=" + XMLdata[0];
                }
                args[4] = "SIGNED=0";
                if (GlobalDegiskenler.EFaturaGonderimTipi == FaturaGonderimTipi.Taslak)
                {
                    args[5] = "DRAFT=1";
                    
                }
                DocumentType fatura = new DocumentType();
                fatura.binaryData = new base64BinaryData();
                FileStream fss = new FileStream(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + zamanEki + ".zip"), FileMode.Open, FileAccess.Read);
                Byte[] dosya = new Byte[fss.Length];
                fss.Read(dosya, 0, Convert.ToInt32(fss.Length));
                fss.Close();
                fatura.binaryData.Value = dosya;
                fatura.fileName = fis.FisNo + ".zip";
                // This later assignment is the one that takes effect, so fileName carries the full
                // time-suffixed zip path.
                fatura.fileName = Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + fis.FisNo + zamanEki + ".zip");
                MD5 md5 = MD5.Create();
                byte[] hashValue = md5.ComputeHash(dosya);
                string sHashValue = BitConverter.ToString(hashValue).Replace("-", "").ToLowerInvariant();
                fatura.hash = sHashValue;
                
                long jobid;
                eFaturaWebServiceResultType sr = svc.SendDocument(sessionCode, args, fatura, out jobid);
                if (sr.resultCode == 1)
                {
                    AD_Global.LoadData("update frSevkiyat set eFaturaeArsivNo='" + SqlMetin(fis.FisNo) + "' where faturaSeriNo = '" + SqlMetin(fatseri) + "' and faturaSiraNo='" + SqlMetin(fatno) + "'", AD_Global.Con);
                    return true;
                }
                else
                {
                    AD_Global.Message = AD_Global.Message + "Hatalı Gönderildi : " +fis.FisNo+"-"+sr.resultMsg + Environment.NewLine;
                    return false;
                }
            }
            else
            {
                // A failed login is logged here, and the method returns false without adding
                // anything to AD_Global.Message.
                AD_Global.Savelog("Login Failed");
                return false;

            }
        }
    }
}
