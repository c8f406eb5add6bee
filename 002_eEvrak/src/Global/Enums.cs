namespace Global
{
    /// <summary>
    /// Kind of e-document.
    /// </summary>
    public enum eFisTip { eIrsaliye = 0, eFatura, eArsiv }

    /// <summary>
    /// Integrator that sends the documents (settings line 4).
    /// </summary>
    public enum eFisFirma { GarteVia, eLogo, SoftOffice }

    /// <summary>
    /// Sending mode (settings line 3): OLUSTUR, GONDER, TASLAGAKAYDET (saved as a draft at the integrator).
    /// </summary>
    public enum eFisGonderimTipi { Testing, Sending, Clearance, TaslagaKaydet }

    public enum eFisTipi { SATIS, IADE, ISTISNA, TEVKIFAT, OZELMATRAH, IHRACKAYITLI, SGK }

    public enum ParaBirimi { TRY }
}
