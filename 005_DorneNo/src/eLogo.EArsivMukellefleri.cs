/*
 * Builds an e-archive invoice for one invoice series and number, stores it as XML and as a zip
 * under a temp folder, and uploads the zip to the PostBox web service. Invoice, seller and buyer
 * data are read through Global.Islem and handed to XMLOlusturma, whose result array holds the XML
 * text at index 1. After a login and a two-factor code request, the zip bytes and their MD5 hash
 * are sent with a parameter list. A result code of 1 writes the document number back to
 * frSevkiyat. Any other outcome is logged and returns false.
 */
using static SolviRo.Genel;
using SolviRo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Xml;
using PostBoxService = eEvrak.PostBoxService;

namespace DorneNo
{
    public partial class eLogo
    {
        /// <summary>
        /// Returns true only when SendDocument reports result code 1. It returns false on a failed
        /// login or any other result code. No try/catch is present, so file, XML and service
        /// exceptions reach the caller.
        /// </summary>
        public bool EArsivMukellefleriOlusturma(string FaturaProfili, string gonderimSekli, string FaturaTipi, string fatseri, string fatno, string OrderNo, string OzelNote, bool anaBayi, string anaBayiAdi)
        {


            AD_Global.Savelog("eArşivMukellefleri");
            var faturaBilgiler = Global.Islem.OkuFisBilgiler(anaBayi, fatseri, fatno, anaBayiAdi, Global.eFisTip.eArsiv);
            var saticiBilgileri = Global.Islem.OkuSaticiBilgileri();

            var AliciBilgileri = Global.Islem.OkuAliciBilgileri(anaBayi, fatseri, fatno, anaBayiAdi, Global.eFisTip.eArsiv, faturaBilgiler.AliciFirma);
            string[] elogoReturn = XMLOlusturma(AliciBilgileri, saticiBilgileri, faturaBilgiler, "EARSIVFATURA", gonderimSekli, "EARSIVFATURAMKLF", FaturaTipi, OrderNo, OzelNote, anaBayi, anaBayiAdi);

            XmlDocument xDocument = new XmlDocument();
            // LoadXml throws if the text at index 1 is not well-formed XML.
            xDocument.LoadXml(elogoReturn[1]);
            // Any earlier XML for the same FisNo is removed before the new one is saved under that
            // name.
            if (File.Exists(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + faturaBilgiler.FisNo + ".xml")))
                File.Delete(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + faturaBilgiler.FisNo + ".xml"));
            xDocument.Save(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + faturaBilgiler.FisNo + ".xml"));
            if (File.Exists(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + faturaBilgiler.FisNo + ".zip")))
                File.Delete(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + faturaBilgiler.FisNo + ".zip"));
            // The parts are not zero-padded. For example, day 5, 14:03:09 gives "51439".
            string dakikaBilgisi = DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString();
            // ZipArchiveMode.Create refuses an existing file, so the time suffix keeps names
            // distinct across runs. Inside the archive the entry is still named FisNo.xml.
            using (ZipArchive archive = ZipFile.Open(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + faturaBilgiler.FisNo + dakikaBilgisi + ".zip"), ZipArchiveMode.Create))
            {
                archive.CreateEntryFromFile(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + faturaBilgiler.FisNo + ".xml"), faturaBilgiler.FisNo + ".xml");
            }

            // This setting is process-wide and applies to later connections made through
            // ServicePointManager.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            PostBoxService.PostBoxServiceClient client = YeniIstemci();
            // These two user codes replace the client from YeniIstemci with one bound to the demo
            // endpoint.
            if (GlobalDegiskenler.EFaturaKullanici == "0000000001" || GlobalDegiskenler.EFaturaKullanici == "0000000002")
            {
                client = new PostBoxService.PostBoxServiceClient("PostBoxServiceEndpoint", Global.Islem.Adres("https://pb-demo.elogo.com.tr/PostBoxService.svc"));
            }

            PostBoxService.LoginType loginType = new PostBoxService.LoginType();
            loginType.userName = GlobalDegiskenler.EFaturaKullanici;
            loginType.passWord = GlobalDegiskenler.EFaturaPassword;

            string roleSessionId;

            string xsltUUID = "";
            // If the per-database design file is absent, the parameter is sent as "XSLTUUID=" with
            // no value.
            if (File.Exists(Global.Islem.Yol("C:\\BELDENO\\" + Genel.baglanti.AktifVeriTabani + "\\Dizayn\\eArşiv.txt")))
                xsltUUID = File.ReadAllText(Global.Islem.Yol("C:\\BELDENO\\" + Genel.baglanti.AktifVeriTabani + "\\Dizayn\\eArşiv.txt"));


            // The session id returned by a successful login is passed to both later service calls.
            if (client.Login(loginType, out roleSessionId))
            {
                var get2FACode = client.Get2FACode(roleSessionId, "#########");
                // The array always has five elements. The last one is null unless the send type is
                // Taslak, in which case it is "DRAFT=1".
                string[] parameterList =
                {
                    "DOCUMENTTYPE=EARCHIVETYPE2",
                    "XSLTUUID=" + xsltUUID,
                    "SIGNED=0",
                    "2FACODE=" + get2FACode.resultMsg,
                    GlobalDegiskenler.EFaturaGonderimTipi == CreateXML.Enums.FaturaGonderimTipi.Taslak ? "DRAFT=1" : null
                };

                PostBoxService.DocumentType document = new PostBoxService.DocumentType();
                document.binaryData = new PostBoxService.base64BinaryData();
                System.IO.FileStream fs = new System.IO.FileStream(Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + faturaBilgiler.FisNo + dakikaBilgisi + ".zip"), System.IO.FileMode.Open, System.IO.FileAccess.Read);
                byte[] data = new byte[fs.Length];
                fs.Read(data, 0, System.Convert.ToInt32(fs.Length));
                fs.Close();

                document.binaryData.Value = data;
                document.fileName = faturaBilgiler.FisNo + ".zip";
                // This second assignment replaces the first, so the service receives the full
                // local path of the timestamped zip as fileName.
                document.fileName = Global.Islem.Yol("C:\\BELDENO\\eArsivTemp\\" + faturaBilgiler.FisNo + dakikaBilgisi + ".zip");
                MD5 md5 = MD5.Create();
                // The hash is computed over exactly the bytes placed in binaryData.
                byte[] ba = md5.ComputeHash(data);
                // The MD5 bytes are turned into a lowercase hex string.
                string hash = BitConverter.ToString(ba).Replace("-", "").ToLowerInvariant();
                document.hash = hash;
                long id;
                PostBoxService.eFaturaWebServiceResultType res = client.SendDocument(roleSessionId, parameterList, document, out id);
                if (res.resultCode == 1)
                {
                    // Values pass through SqlMetni before they are concatenated into the SQL.
                    // Every frSevkiyat row with this series and number gets the FisNo.
                    AD_Global.LoadData(@"update frSevkiyat set eFaturaeArsivNo='" + SqlMetni(faturaBilgiler.FisNo) + @"' where faturaSeriNo = '" + SqlMetni(fatseri) + "' and faturaSiraNo='" + SqlMetni(fatno) + "'", AD_Global.Con);
                    return true;
                }
                else
                {
                    AD_Global.Savelog("Gönderilemedi " + res.resultMsg);
                    // Message is appended to, not reset, so failures from several calls accumulate
                    // in it.
                    AD_Global.Message += "Hatalı Gönderildi : " + faturaBilgiler.FisNo + "-" + res.resultMsg + Environment.NewLine;
                    return false;
                }



            }
            else
            {
                AD_Global.Savelog("Login Failed");
                return false;
            }
        }
    }
}
