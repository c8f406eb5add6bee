namespace DorneNo.Tanimlamalar
{
    /// <summary>Which kind of code frmKodDegistirme renames.</summary>
    public enum KodKaynagi
    {
        DağıtımBirimi,
        UrunMalzeme,
        BayiFirmaTedarikci,
        Depo,
        BankaHesapNo
    }
}
