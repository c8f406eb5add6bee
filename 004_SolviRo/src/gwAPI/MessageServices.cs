namespace SolviRo.gwAPI
{
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP client of the GateWayPlus SMS service (namespace http://sms.dataport.com.tr/). The
    /// address comes from the GWPSettings setting "GWP_Url".
    /// </summary>
    [WebServiceBinding(Name = "MessageServicesSoap", Namespace = "http://sms.dataport.com.tr/")]
    [DesignerCategory("code")]
    public class MessageServices : SoapHttpClientProtocol
    {
        public MessageServices()
        {
            Url = GWPSettings.ServisAdresi + "MessageServices.asmx";
        }

        /// <summary>
        /// Signs in and returns the session id used by every later request.
        /// </summary>
        [SoapDocumentMethod("http://sms.dataport.com.tr/Register", RequestNamespace = "http://sms.dataport.com.tr/", ResponseNamespace = "http://sms.dataport.com.tr/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Register(Session session)
        {
            return (string)Invoke("Register", new object[] { session })[0];
        }

        [SoapDocumentMethod("http://sms.dataport.com.tr/SendSMS", RequestNamespace = "http://sms.dataport.com.tr/", ResponseNamespace = "http://sms.dataport.com.tr/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public SendMessageResponse SendSMS(SendSMSRequest request)
        {
            return (SendMessageResponse)Invoke("SendSMS", new object[] { request })[0];
        }
    }

    [XmlType(Namespace = "http://sms.dataport.com.tr/")]
    public enum Operators
    {
        Turkcell,
        Avea,
        Vodafone
    }

    [XmlType(Namespace = "http://sms.dataport.com.tr/")]
    public enum Unicode
    {
        No,
        Yes
    }

    [XmlType(Namespace = "http://sms.dataport.com.tr/")]
    public enum FileControl
    {
    }

    [XmlType(Namespace = "http://sms.dataport.com.tr/")]
    public enum MessageState
    {
    }

    [XmlType(Namespace = "http://sms.dataport.com.tr/")]
    public class InboxMessage
    {
    }

    /// <summary>
    /// A phone number.
    /// </summary>
    [XmlType(Namespace = "http://sms.dataport.com.tr/")]
    public class GSM
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// A message text.
    /// </summary>
    [XmlType(Namespace = "http://sms.dataport.com.tr/")]
    public class Content
    {
        public string Value { get; set; }
    }

    [XmlType(Namespace = "http://sms.dataport.com.tr/")]
    public class MessageList
    {
        public GSM[] GSMList { get; set; }
        public Content[] ContentList { get; set; }
    }

    [XmlType(Namespace = "http://sms.dataport.com.tr/")]
    public class SendSMSRequest
    {
        public string SessionID { get; set; }
        public Operators Operator { get; set; }
        public string Orginator { get; set; }
        public string ShortNumber { get; set; }
        public Unicode Isunicode { get; set; }
        public string SendDate { get; set; }
        public string DeleteDate { get; set; }
        public string GroupID { get; set; }
        public MessageList MessageList { get; set; }
    }

    [XmlType(Namespace = "http://sms.dataport.com.tr/")]
    public class Result
    {
        public string MessageID { get; set; }
        public string Status { get; set; }
    }

    [XmlType(Namespace = "http://sms.dataport.com.tr/")]
    public class SendMessageResponse
    {
        public string Error { get; set; }
        public Result[] Results { get; set; }
    }
}
