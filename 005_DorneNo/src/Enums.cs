namespace DorneNo
{
    // Device and barcode-file kinds that GlobalDegiskenler keeps in its settings (as the int of
    // the value); only the members the program names.

    /// <summary>Scale on the POS (setting POSTeraziTipi).</summary>
    public enum TeraziTipi
    {
        DIGI,
        PC30WD,
        TEM,
        SELES,
        CAS,
        PC100,
        BZBCII800,
        ACLASTS6
    }

    /// <summary>How dealer/shipment barcodes are written (settings BayiBarkodYazdirmaTipi, SevkiyatBarkodYazdirmaTipi).</summary>
    public enum BarkodYazdirmaTipi
    {
        TekDosya
    }

    /// <summary>Field separator of the barcode file (settings BayiBarkodAyraci, SevkiyatBarkodAyraci).</summary>
    public enum BarkodAyracTipi
    {
        Virgul
    }
}
