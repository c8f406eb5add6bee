namespace SolviRo
{
    /// <summary>
    /// The database a ClassSqlSrvBaglan statement runs in. The code names the same database in
    /// many ways; each name is an alias of one of the first five members.
    /// </summary>
    public enum BaglantiTipi
    {
        Aktif,
        Master,
        Resmi,
        Harici,
        Transfer,

        // the master database (frFirmalar, frSubeler, frUser, frAyarlar, frDepo, frPOSKasa, sys.databases)
        Sistem = Master, Server = Master, MSSQL = Master, Mssql = Master, MsSql = Master, SQLSERVER = Master,
        Merkez = Master, Yerel = Master, Normal = Master, local = Master, Kamu = Master, FKMCore = Master,
        GMP = Master, AktifVeriTabani = Master, SQLConnection = Master, AD_MainCon = Master, MusteriSQL = Master,
        Firma = Master, IXRIRIO = Master, Baglanti = Master, Mikro = Master, AnaBaglanti = Master, POS = Master,
        Yeni = Master, LOCALDB = Master,

        // the active company database
        Sorgu = Aktif, LOGOBaglantisi = Aktif,

        // the official books (ResmiVeriTabani)
        RESMIMUHASEBE = Resmi, ResmiBaglanti = Resmi, resmi = Resmi, Yaziciya = Resmi, Offline = Resmi, Framework = Resmi,

        // the external database (HariciVeriTabani: EPADTEST, or another year's company)
        SELECT = Harici, uzak = Harici,

        // the partner company's database (TransferVeriTabani)
        DigerVeriTabani = Transfer, MsSql2 = Transfer,
    }

    public enum ProgramTipi
    {
        DorneNo,
        TEMPOS,
        BeldenoOS,
        Musteri
    }

    /// <summary>
    /// Operation written to frLog.islemTipi (as int); several spellings name the same operation.
    /// </summary>
    public enum IslemTipi
    {
        Ekleme = 1,
        Guncelleme = 2,
        Sorgulama = 3,
        Dagitim = 4,
        INSERT = Ekleme,
        UPDATE = Guncelleme, Guncelle = Guncelleme, Güncelle = Guncelleme, Duzenlendi = Guncelleme,
    }

    public enum FaturaTipi
    {
        SERBESTFATURA,
        EARSIV,
        Satis,
        IrsaliyeGirisli,
        Fatura,
        Koli,
        Satış = Satis,
    }

    public enum DizaynTipi
    {
        Rapor,
        Etiket,
        QRVergi,
        Menuler,
        Fis,
        MuhasebeMakbuz,
        FaturaHareket,
        Diger,
        menuler = Menuler,
    }

    /// <summary>
    /// Stock movement kind stored in frStokHareket.islemTipi.
    /// </summary>
    public enum StokIslemTip
    {
        SatisCikis = 1
    }

    public enum İrsaliyeTipi
    {
        hepsi,
        SevkiyatPazarlama,
        BayiSatis,
        BayiSatisYenidenBasim,
        iade,
        eirsaliye,
        Fatura,
        Irsaliye,
        Transfer,
        OzelCikis,
        TopluIrsaliye,
        Dagitim,
        Sozlesmeli,
        TümÜrünler,
        DagitimBirimi,
        TümServisler,
        Satış,
    }

    public enum SatisFisiTipi
    {
        Satis,
        SatisFisi,
        POS_FISI
    }
}
