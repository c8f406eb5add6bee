namespace CreateXML.Enums
{
    // E-invoice provider and sending mode of the UBL builder library (settings <firma>EFaturaTipi,
    // <firma>EFaturaGonderimTipi, read by GlobalDegiskenler); only the members the program names.
    // eLogo is 4, which the callers test by number (ToString() == "4").
    public enum FaturaFirma
    {
        EFatura,
        Birlesim,
        GARTEVIA,
        NETSIS,
        PROLOGO = 5,
        Vektor
    }

    /// <summary>Sending mode: straight to the integrator, into its queue (GarteVia SaveAsDraft), or as a draft (eLogo DRAFT=1).</summary>
    public enum FaturaGonderimTipi
    {
        WebService,
        Kuyruk,
        Taslak
    }

    /// <summary>Profile (scenario) of the invoice, written as its ProfileID.</summary>
    public enum FaturaSenaryo
    {
        TICARIFATURA,
        TEMELFATURA
    }

    /// <summary>Invoice type code.</summary>
    public enum FaturaTipi
    {
        SATIS
    }

    /// <summary>Currency of the amounts (currencyID).</summary>
    public enum ParaBirimi
    {
        TRY
    }
}
