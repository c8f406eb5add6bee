// The EDM service reference's contract that eEDMeFatura names and Reference.cs beside this file does
// not hold: the user the connector's CheckUser_byIdentifier answers (its result is not read).
namespace DorneNo.EdmService
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class GIBUSER { }
}
