using System.Runtime.Serialization;

namespace DorneNo.Garbebex
{
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "DocumentApprovalStatus", Namespace = "http://schemas.datacontract.org/2004/07/EInvoice.Service.Model.DataTypes.Enums")]
    public enum DocumentApprovalStatus
    {
        [EnumMember]
        WaitingForApprove,
        [EnumMember]
        Approved,
        [EnumMember]
        Declined,
        [EnumMember]
        InApprovalFlow
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "DocumentReportSendingStatus", Namespace = "http://schemas.datacontract.org/2004/07/EInvoice.Service.Model.DataTypes.Enums")]
    public enum DocumentReportSendingStatus
    {
        [EnumMember]
        WaitingForSending = 1,
        [EnumMember]
        Sending = 2,
        [EnumMember]
        Sent = 3,
        [EnumMember]
        ErrorOccuredWhenSending = 4,
        [EnumMember]
        ErrorOccuredAtGIB = 5,
        [EnumMember]
        GIBAcceptedReport = 6
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "DocumentSendingStatus", Namespace = "http://schemas.datacontract.org/2004/07/EInvoice.Service.Model.DataTypes.Enums")]
    public enum DocumentSendingStatus
    {
        [EnumMember]
        NotSend = 1,
        [EnumMember]
        Sending = 2,
        [EnumMember]
        Sent = 3,
        [EnumMember]
        ErrorOccuredWhenSending = 4
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "DocumentStatus", Namespace = "http://schemas.datacontract.org/2004/07/EInvoice.Service.Model.DataTypes.Enums")]
    public enum DocumentStatus
    {
        [EnumMember]
        DocumentXmlPreparing = 1,
        [EnumMember]
        DocumentXmlSigning = 2,
        [EnumMember]
        DocumentPdfPreparing = 3,
        [EnumMember]
        DocumentPdfSigning = 4,
        [EnumMember]
        DocumentPrepared = 5,
        [EnumMember]
        DocumentDeleted = 6
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ExpenseType", Namespace = "http://schemas.datacontract.org/2004/07/EInvoice.Service.Model")]
    public enum ExpenseType
    {
        [EnumMember]
        Komisyon = 1,
        [EnumMember]
        Navlun = 2,
        [EnumMember]
        Hammaliye = 3,
        [EnumMember]
        Gelir_Vergisi_Tevkifati = 4,
        [EnumMember]
        Bagkur_Tevkifati = 5,
        [EnumMember]
        Hal_Rusumu = 6,
        [EnumMember]
        Tic_Borsası = 7,
        [EnumMember]
        Milli_Savunma_Fonu = 8,
        [EnumMember]
        Diger_Masraflar = 9,
        [EnumMember]
        Nakliye = 10
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "GelisNedeni", Namespace = "http://schemas.datacontract.org/2004/07/EInvoice.Service.Model.Enums")]
    public enum GelisNedeni
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Ihracat = 1,
        [EnumMember]
        YabanciSermaye = 2
    }
}
