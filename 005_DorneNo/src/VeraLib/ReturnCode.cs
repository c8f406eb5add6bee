namespace VeraLib
{
    /// <summary>
    /// Result codes of the register messages (GMP.SendClient): 0 is success, as GMP returns for a
    /// successful native call. The register's own number for "no authority for a Z report" is not
    /// in the sources; any value other than 0 keeps the callers' branches apart.
    /// </summary>
    public enum ReturnCode
    {
        SUCCESS = 0,
        Z_RAPORU_YETKI_HATASI = 0x0B
    }
}
