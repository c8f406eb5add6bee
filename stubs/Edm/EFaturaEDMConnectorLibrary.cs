// Stand-in for the EDM integrator's connector library (EFaturaEDMConnectorLibrary, an outside DLL that
// no registry serves), written from what 005_DorneNo/src/eEDMeFatura.cs calls; compiled into DorneNo
// (it returns DorneNo.EdmService.GIBUSER). Plain: a login opens a session, the user check answers an
// empty GIBUSER, and sending takes each UBL file that is there and keeps its path in Gonderilenler;
// nothing goes over the network.
using System;
using System.Collections.Generic;
using System.IO;

public class EFaturaEDMConnectorLibrary
{
    public static readonly List<string> Gonderilenler = new List<string>();
    string oturum;

    public EFaturaEDMConnectorLibrary(string adres) { }

    public string EDMLogin { get; set; }
    public string EDMPassw { get; set; }

    public string EDMGetSession(int tip, int dil)
    {
        oturum = string.IsNullOrEmpty(EDMLogin) || string.IsNullOrEmpty(EDMPassw) ? null : Guid.NewGuid().ToString();
        return oturum;
    }

    public int EDMCloseSession()
    {
        oturum = null;
        return 0;
    }

    public DorneNo.EdmService.GIBUSER CheckUser_byIdentifier(string vknTckn)
    {
        return new DorneNo.EdmService.GIBUSER();
    }

    public int SendInvoiceMultiple(string klasor, string[] dosyalar, int coklu, bool taslak, string faturaNo, string pk, string gb, string aliciVkn, string saticiVkn, string ek, string cepTel, bool imzali)
    {
        return Gonder(klasor, dosyalar);
    }

    public int SendDraftInvoice(string klasor, string[] dosyalar, int coklu, bool uuidOlustur, string faturaNo, string pk, string gb, string aliciVkn, string saticiVkn, string ek, string cepTel, bool imzali)
    {
        return Gonder(klasor, dosyalar);
    }

    /// <summary>The number of files taken, or -1 without a session.</summary>
    int Gonder(string klasor, string[] dosyalar)
    {
        if (oturum == null) return -1;
        int n = 0;
        foreach (string dosya in dosyalar)
            if (File.Exists(Path.Combine(klasor, dosya)))
            {
                lock (Gonderilenler) Gonderilenler.Add(Path.Combine(klasor, dosya));
                n++;
            }
        return n;
    }
}
