namespace CreateXML.Enums
{
    // E-invoice provider and sending mode of the UBL builder library (settings <firma>EFaturaTipi,
    // <firma>EFaturaGonderimTipi, read by GlobalDegiskenler); only the members GlobalDegiskenler
    // names. The e-document work may add the others.
    public enum FaturaFirma
    {
        EFatura
    }

    public enum FaturaGonderimTipi
    {
        WebService
    }
}
