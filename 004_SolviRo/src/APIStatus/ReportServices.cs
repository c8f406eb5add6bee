namespace SolviRo.APIStatus
{
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP client of the GateWayPlus delivery report service, at the address of the GWPSettings
    /// setting "GWP_Url".
    /// </summary>
    [WebServiceBinding(Name = "ReportServicesSoap", Namespace = "http://sms.dataport.com.tr/")]
    [DesignerCategory("code")]
    public class ReportServices : SoapHttpClientProtocol
    {
        public ReportServices()
        {
            Url = GWPSettings.ServisAdresi + "ReportServices.asmx";
        }

        [SoapDocumentMethod("http://sms.dataport.com.tr/GetMessageStatus", RequestNamespace = "http://sms.dataport.com.tr/", ResponseNamespace = "http://sms.dataport.com.tr/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public MessageStatusResponse GetMessageStatus(MessageStatusRequest request)
        {
            return (MessageStatusResponse)Invoke("GetMessageStatus", new object[] { request })[0];
        }
    }

    /// <summary>
    /// The id of a sent message.
    /// </summary>
    [XmlType(Namespace = "http://sms.dataport.com.tr/")]
    public class MessageID
    {
        public string Value { get; set; }
    }

    [XmlType(Namespace = "http://sms.dataport.com.tr/")]
    public class MessageStatusRequest
    {
        public string SessionID { get; set; }
        public MessageID[] MessageIDs { get; set; }
    }

    [XmlType(Namespace = "http://sms.dataport.com.tr/")]
    public class MessageStatus
    {
        public string MessageID { get; set; }
        public string Status { get; set; }
    }

    [XmlType(Namespace = "http://sms.dataport.com.tr/")]
    public class MessageStatusResponse
    {
        public string Error { get; set; }
        public MessageStatus[] MessageStatusList { get; set; }
    }
}
