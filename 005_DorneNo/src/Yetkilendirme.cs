using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SolviRo;

namespace DorneNo
{
    public enum YetkiTipi
    {
        Okuma,
        Yazma,
        Silme
    }

    /// <summary>
    /// Rights of the logged-in user. Each right has a number (frYetkiler: 0-11 general menus,
    /// 100-106 daily work, 900-919 POS, ...); the master database's frYetki rows give a user, per
    /// company and branch, read/write/delete for a number. A user whose frUser.yetkiAlani is
    /// "Master" has every right. The login loads the list (YetkileriYukle).
    /// </summary>
    public static class Yetkilendirme
    {
        public const string TamYetki = "Master";

        /// <summary>When true, a refused right is told to the user.</summary>
        public static bool MesajGoster = true;

        private static bool tamYetki = false;
        private static Dictionary<int, bool[]> yetkiler = new Dictionary<int, bool[]>();

        /// <summary>
        /// Starts an empty list (no rights) before a login.
        /// </summary>
        public static void YetkiListesiOlustur()
        {
            tamYetki = false;
            yetkiler = new Dictionary<int, bool[]>();
        }

        /// <summary>
        /// Loads the rights of user kullanici in company firmaKodu and branch subeKodu from the
        /// master database.
        /// </summary>
        public static void YetkileriYukle(string kullanici, string firmaKodu, string subeKodu, string yetkiAlani)
        {
            YetkiListesiOlustur();
            tamYetki = yetkiAlani == TamYetki;
            if (tamYetki) return;
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Sistem, dt, "SELECT yetkiID, okuma, yazma, silme FROM frYetki WHERE kullanici = @kullanici AND firmaKodu = @firmaKodu AND (subeKodu = @subeKodu OR ISNULL(subeKodu, '') = '')",
                new System.Data.SqlClient.SqlParameter[] {
                    Genel.baglanti.SetParameter("@kullanici", SqlDbType.VarChar, kullanici),
                    Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, firmaKodu),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, subeKodu) });
            foreach (DataRow dr in dt.Rows)
            {
                int id = Convert.ToInt32(dr["yetkiID"]);
                bool[] y;
                if (!yetkiler.TryGetValue(id, out y)) yetkiler[id] = y = new bool[3];
                y[(int)YetkiTipi.Okuma] |= dr["okuma"] != DBNull.Value && Convert.ToBoolean(dr["okuma"]);
                y[(int)YetkiTipi.Yazma] |= dr["yazma"] != DBNull.Value && Convert.ToBoolean(dr["yazma"]);
                y[(int)YetkiTipi.Silme] |= dr["silme"] != DBNull.Value && Convert.ToBoolean(dr["silme"]);
            }
        }

        public static bool YetkiSor(int yetkiID, YetkiTipi tip)
        {
            return YetkiSor(yetkiID, tip, true);
        }

        /// <summary>
        /// True when the user has right yetkiID of kind tip; otherwise, with mesaj and
        /// MesajGoster, says so.
        /// </summary>
        public static bool YetkiSor(int yetkiID, YetkiTipi tip, bool mesaj)
        {
            bool[] y;
            if (tamYetki || (yetkiler.TryGetValue(yetkiID, out y) && y[(int)tip]))
                return true;
            if (mesaj && MesajGoster)
                MesajKutusu.Goster("Bu işlem için yetkiniz yok. (" + yetkiID + ")", "Yetki", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
