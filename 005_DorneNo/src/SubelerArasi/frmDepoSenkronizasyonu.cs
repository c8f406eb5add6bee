namespace DorneNo.SubelerArasi
{
    /// <summary>
    /// Depot synchronisation ("Depo Senkronizasyonu"): as the branch synchronisation, to the own
    /// database of a depot of the working branch that works outside (frDepo dpDisarida, its
    /// dpSunucu/dpVeriTabani/... settings, as frmSubeTransfer.DepoBagla reads them).
    /// </summary>
    public class frmDepoSenkronizasyonu : frmSubeSenkronizasyonu
    {
        public frmDepoSenkronizasyonu()
        {
            Text = "Depo Senkronizasyonu";
        }

        protected override string HedefSorgusu
        {
            get
            {
                return "SELECT depoKodu AS kod, depoAciklama AS ad, ISNULL(dpSunucu, '') AS sunucu, CONVERT(BIT, ISNULL(dpTumlesik, 0)) AS tumlesik, " +
                    "ISNULL(dpVeriTabani, '') AS veriTabani, ISNULL(dpKullaniciAdi, '') AS kullanici, ISNULL(dpParola, '') AS parola " +
                    "FROM frDepo WHERE firmaKodu = @firmaKodu AND subeKodu = @subeKodu AND ISNULL(dpDisarida, 0) = 1 ORDER BY depoKodu";
            }
        }
    }
}
