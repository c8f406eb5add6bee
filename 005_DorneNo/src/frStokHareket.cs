namespace DorneNo
{
    /// <summary>
    /// Stock movement rows (frStokHareket): IslemTipi names the operation a movement belongs to, as
    /// stored in frStokHareket.islemTipi. A shipment line's serial movements are written with the
    /// wholesale operation (SeriNoTakip.İşlemTipi.ToptanSatış, islemID = the line's Servis_ID).
    /// </summary>
    public static class frStokHareket
    {
        public enum IslemTipi
        {
            Servis = (int)SeriNoTakip.İşlemTipi.ToptanSatış
        }
    }
}
