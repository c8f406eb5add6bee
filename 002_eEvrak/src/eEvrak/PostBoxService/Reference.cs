// Client of the eLogo PostBoxService, written from what eLogo calls (Login, GetValidateGIBUser,
// SendDocument; Get2FACode for the main program's e-archive of type 2) and the members it sets or reads. Plain XmlSerializer SOAP (namespace http://tempuri.org/).
namespace eEvrak.PostBoxService
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "PostBoxService.IPostBoxService")]
    public interface IPostBoxService
    {
        [OperationContract(Action = "http://tempuri.org/IPostBoxService/Login", ReplyAction = "*")]
        [XmlSerializerFormat]
        bool Login(LoginType login, out string sessionID);

        [OperationContract(Action = "http://tempuri.org/IPostBoxService/GetValidateGIBUser", ReplyAction = "*")]
        [XmlSerializerFormat]
        eFaturaWebServiceResultType GetValidateGIBUser(string sessionID, string[] paramList);

        [OperationContract(Action = "http://tempuri.org/IPostBoxService/SendDocument", ReplyAction = "*")]
        [XmlSerializerFormat]
        eFaturaWebServiceResultType SendDocument(string sessionID, string[] paramList, DocumentType document, out long jobId);

        [OperationContract(Action = "http://tempuri.org/IPostBoxService/Get2FACode", ReplyAction = "*")]
        [XmlSerializerFormat]
        eFaturaWebServiceResultType Get2FACode(string sessionID, string phoneNumber);
    }

    public class PostBoxServiceClient : ClientBase<IPostBoxService>, IPostBoxService
    {
        public PostBoxServiceClient() { }
        public PostBoxServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public bool Login(LoginType login, out string sessionID) { return Channel.Login(login, out sessionID); }
        public eFaturaWebServiceResultType GetValidateGIBUser(string sessionID, string[] paramList) { return Channel.GetValidateGIBUser(sessionID, paramList); }
        public eFaturaWebServiceResultType SendDocument(string sessionID, string[] paramList, DocumentType document, out long jobId) { return Channel.SendDocument(sessionID, paramList, document, out jobId); }
        public eFaturaWebServiceResultType Get2FACode(string sessionID, string phoneNumber) { return Channel.Get2FACode(sessionID, phoneNumber); }
    }

    [XmlType(Namespace = "http://tempuri.org/")] public class LoginType { public string userName { get; set; } public string passWord { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class base64BinaryData { [XmlText] public byte[] Value { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")] public class DocumentType { public base64BinaryData binaryData { get; set; } public string fileName { get; set; } public string hash { get; set; } }
    [XmlType(Namespace = "http://tempuri.org/")]
    public class eFaturaWebServiceResultType
    {
        public int resultCode { get; set; }
        public string resultMsg { get; set; }
        [XmlArrayItem("string")] public string[] outputList { get; set; }
    }
}
