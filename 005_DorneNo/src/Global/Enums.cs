namespace Global
{
    // The e-document kinds and settings the Global classes (FKM, FisBilgiler, Islem, CL_Fatura)
    // keep and compare; only the members the code names.

    /// <summary>Kind of e-document: e-invoice, e-archive invoice, e-dispatch note.</summary>
    public enum eFisTip { eFatura, eArsiv, eIrsaliye }

    /// <summary>Integrator the e-documents go through.</summary>
    public enum eFisFirma { GARTEVIA, LOGO, SOFTOFFICE }

    /// <summary>How an e-invoice is sent: for real, as a test, or kept as a draft.</summary>
    public enum eFisGonderimTipi { Clearance, Sending, Testing, TaslagaKaydet }

    /// <summary>Type of the invoice in the UBL document.</summary>
    public enum eFisTipi { SATIS }

    /// <summary>Profile (scenario) of the invoice in the UBL document.</summary>
    public enum eFisSenaryo { }

    /// <summary>Currency of the amounts.</summary>
    public enum ParaBirimi { TRY }
}
