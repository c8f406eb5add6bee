using System.Data.SqlClient;
using SolviRo;

namespace DorneNo
{
    internal static partial class SirketBaglantisi
    {
        /// <summary>The company database is the one Genel.baglanti works on (AktifVeriTabani).</summary>
        static partial void Oku(ref string cumle)
        {
            if (Genel.baglanti == null || Genel.baglanti.con == null) return;
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(Genel.baglanti.con.ConnectionString);
            if (!string.IsNullOrEmpty(Genel.baglanti.AktifVeriTabani)) b.InitialCatalog = Genel.baglanti.AktifVeriTabani;
            cumle = b.ConnectionString;
        }
    }
}
