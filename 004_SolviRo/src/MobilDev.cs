/*
 * Sends SMS messages and requests delivery reports over HTTP from static settings, then maps the
 * service's two-digit result codes to descriptive text. SendSMS and SendSMSMulti build a SOAP
 * envelope for each message and post it to soapUriString. ReportByID and ReportByDate post a small
 * XML document to requestUriString. All of them go through HTTPPoster, which returns the response
 * body, an error message or "-1" as a plain string. ErrorDescription can then turn a code such as
 * "03" into readable text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net.Mail;
using System.Security;
using System.ServiceProcess;
using System.Management;
using System.Management.Instrumentation;

namespace SolviRo
{
    public class MobilDev
    {
        /// <summary>
        /// The static send and report methods never call this constructor, so settings are loaded
        /// only if an instance is created before they run.
        /// </summary>
        public MobilDev()
        {
            MobilDevSettings.LoadSettings();
        }

        /// <summary>
        /// The report methods post their plain XML bodies here; the send methods use the SOAP
        /// endpoint below.
        /// </summary>
        public static string requestUriString = "http://gateway.mobilus.net/com.mobilus";
        public static string soapUriString = "https://secure.mobilus.net/soapv3/API.asmx";
        public static string CompanyCode = "YOUR_COMPANY_CODE";
        /// <summary>
        /// This is computed once, when the type is initialized, from the CompanyCode value at that
        /// moment; assigning CompanyCode later does not change UserName.
        /// </summary>
        public static string UserName = @"YOUR_USERNAME-" + CompanyCode;
        public static string Password = "YOUR_PASSWORD";
        public static string Originator="";

        /// <summary>
        /// Posts prmSendData as a text/xml body and flattens every outcome into one string: the
        /// transport error message if there is one, otherwise the response content, or "-1" if an
        /// exception is thrown. Callers can tell these apart only by inspecting the text.
        /// </summary>
        public static string HTTPPoster(string prmPostAddress, string prmSendData)
        {
            try
            {
                var client = new RestSharp.RestClient(prmPostAddress);
                // A timeout of -1 disables the client timeout, so a server that never answers
                // blocks the calling thread.
                client.Timeout = -1;
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddHeader("Content-Type", "text/xml");

                request.AddParameter("text/xml", prmSendData, RestSharp.ParameterType.RequestBody);

                RestSharp.IRestResponse response = client.Execute(request);

                // ErrorMessage is set when the request itself fails; an HTTP error status that
                // still has a body falls through and returns that body as Content.
                if (response.ErrorMessage != null)
                    return response.ErrorMessage;
                else
                    return response.Content;
            }
            catch
            {
                return "-1";
            }
        }

        /// <summary>
        /// Builds one SOAP 1.2 SMSToMany call for a single message. Message and Number are escaped
        /// with SecurityElement.Escape, so "a&lt;b" is sent as "a&amp;lt;b". Originator and the
        /// send and end dates are left empty.
        /// </summary>
        public static string SendSMS(SMSMessage message)
        {
            string sendXML;
            sendXML = @"<soap:Envelope xmlns:soap=""http://www.w3.org/2003/05/soap-envelope"" xmlns:tem=""http://tempuri.org/"">
                                <soap:Header/>
                                <soap:Body>
                                    <tem:SMSToMany>
                                        <tem:username>" + UserName + @"</tem:username>
                                    <tem:company_code>" + CompanyCode + @"</tem:company_code>
                                    <tem:password>" + Password + @"</tem:password>
                                    <tem:accountId>-1</tem:accountId>
                                    <tem:originator></tem:originator>
                                    <tem:sendDate></tem:sendDate>
                                    <tem:endDate></tem:endDate>
                                    <tem:message>" + SecurityElement.Escape(message.Message) + @"</tem:message>
                                    <tem:numbers>" + SecurityElement.Escape(message.Number) + @"</tem:numbers>
                                    <tem:encoding>0</tem:encoding>
                                    <tem:messageType>N</tem:messageType>
                                    <tem:recipientType>B</tem:recipientType>
                                    </tem:SMSToMany>
                                </soap:Body>
                            </soap:Envelope>";
            return HTTPPoster(soapUriString, sendXML);
        }

        /// <summary>
        /// Sends each message as its own sequential request, so n messages mean n round trips. An
        /// empty list sends nothing and returns "".
        /// </summary>
        public static string SendSMSMulti(List<SMSMessage> messages)
        {
            string sendXML;
            string retVal = "";
            string retVal2 = "";
            foreach (var item in messages)
            {
                sendXML = @"<soap:Envelope xmlns:soap=""http://www.w3.org/2003/05/soap-envelope"" xmlns:tem=""http://tempuri.org/"">
                                <soap:Header/>
                                <soap:Body>
                                    <tem:SMSToMany>
                                        <tem:username>" + UserName + @"</tem:username>
                                    <tem:company_code>" + CompanyCode + @"</tem:company_code>
                                    <tem:password>" + Password + @"</tem:password>
                                    <tem:accountId>-1</tem:accountId>
                                    <tem:originator></tem:originator>
                                    <tem:sendDate></tem:sendDate>
                                    <tem:endDate></tem:endDate>
                                    <tem:message>" + SecurityElement.Escape(item.Message) + @"</tem:message>
                                    <tem:numbers>" + SecurityElement.Escape(item.Number) + @"</tem:numbers>
                                    <tem:encoding>0</tem:encoding>
                                    <tem:messageType>N</tem:messageType>
                                    <tem:recipientType>B</tem:recipientType>
                                    </tem:SMSToMany>
                                </soap:Body>
                            </soap:Envelope>";
                // Responses are appended with no separator; an "OK" reply followed by a failed
                // post gives "OK-1".
                retVal2 += (HTTPPoster(soapUriString, sendXML));
            }

            return retVal2;
        }

        /// <summary>
        /// Action 3 asks for the report of one message by its ID.
        /// </summary>
        public static string ReportByID(int id)
        {
            return HTTPPoster(requestUriString, "<MainReportRoot><UserName>" + UserName + "</UserName><PassWord>" + Password + "</PassWord><Action>3</Action><MsgID>" + id.ToString() + "</MsgID></MainReportRoot>");
        }

        /// <summary>
        /// Action 2 asks for the reports between two dates. Only the date parts are used and the
        /// time of day is dropped.
        /// </summary>
        public static string ReportByDate(DateTime d1, DateTime d2)
        {
            // Both dates go as yyyy-MM-dd.
            string firstDate = d1.Year.ToString() + "-" + d1.Month.ToString().PadLeft(2, '0') + "-" + d1.Day.ToString().PadLeft(2, '0');
            // Month 3 and day 5 are padded to "03" and "05". The year is not padded, so years
            // below 1000 produce fewer than four digits.
            string lastDate = d2.Year.ToString() + "-" + d2.Month.ToString().PadLeft(2, '0') + "-" + d2.Day.ToString().PadLeft(2, '0');
            return HTTPPoster(requestUriString, "<MainReportRoot><UserName>" + UserName + "</UserName><PassWord>" + Password + "</PassWord><Action>2</Action><FDate>" + firstDate + "</FDate><LDate>" + lastDate + "</LDate></MainReportRoot>");
        }

        /// <summary>
        /// Codes "01" through "13" map to fixed descriptions and must match exactly, so "1" falls
        /// to the default branch. A null code also reaches the default branch, where Contains
        /// throws.
        /// </summary>
        public static string ErrorDescription(string erCode)
        {
            switch (erCode)
            {
                case "01":
                    return "Hatalı Kullanıcı Adı Hatalı Şifre Hatalı Bayi Kodu";
                case "02":
                    return "Mesaj Gönderimi: Yetersiz kredi Geçersiz ID: Böyle bir mesaj (ID) kodu yok Raporlama: Paket işlenmemiş ya da Gateway tarafında beklemede";
                case "03":
                    return "Tanımsız Action parametresi";
                case "04":
                    return "Gelen XML yok";
                case "05":
                    return "XML düğümü eksik ya da hatalı";
                case "06":
                    return "Tanımsız Orijinatör bilgisi";
                case "07":
                    return "Mesaj kodu (ID) yok";
                case "08":
                    return "Verilen tarihler arasında SMS gönderimi yok";
                case "09":
                    return "Tarih alanları boş - hatalı";
                case "10":
                    return "SMS gönderilemedi";
                case "11":
                    return "Tanımlanamayan hata";
                case "12":
                    return "Admin yetkisiyle ulaşılabilecek bir alana Admin yetkisi olmayan biri ulaşmaya çalıştı.";
                case "13":
                    return "Rapor istenen kullanıcı yok";
                default:
                    // Unknown text is returned unchanged only when it contains "Hata" or
                    // "Başarısız"; anything else, including a raw response body, gives "".
                    if (erCode.Contains("Hata") || erCode.Contains("Başarısız"))
                        return erCode;
                    else
                        return "";
            }
        }





    }
}
