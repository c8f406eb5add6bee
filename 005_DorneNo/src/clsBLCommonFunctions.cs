using System.Windows.Forms;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// Wraps MesajKutusu.Goster with a fixed Turkish caption, buttons and icon for each kind of
    /// message.
    /// </summary>
    public class clsBLCommonFunctions
    {
        /// <summary>
        /// Show Yes/No message with question mark message type
        /// </summary>
        public static DialogResult Confirm(string msg)
        {
            return MesajKutusu.Goster(msg, "Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Show OK message with information message type
        /// </summary>
        public static void Inform(string msg)
        {
            MesajKutusu.Goster(msg, "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Show OK message with exclamation message type
        /// </summary>
        public static void Exclaim(string msg)
        {
            MesajKutusu.Goster(msg, "Durum", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Show OK message with error message type
        /// </summary>
        public static void Error(string msg)
        {
            MesajKutusu.Goster(msg, "Belirtilmemis Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Uses the same warning icon as Exclaim; only the caption is different.
        /// </summary>
        public static void Warning(string msg)
        {
            MesajKutusu.Goster(msg, "Uyari", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
