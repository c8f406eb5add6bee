using System;
using System.Data;
using System.Data.SqlClient;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Login of a waiter / counter clerk (frGarson of the branch with the given role) by password
    /// on the keypad; GarsonID is the one that matched.
    /// </summary>
    public class GarsonGiris : KioskDialog
    {
        private readonly string rol;
        private readonly DevExpress.XtraEditors.TextEdit txtParola;

        public long GarsonID { get; private set; }

        public GarsonGiris(string rol) : base(rol + (Genel.Dil == "TR" ? " Girişi" : " Login"))
        {
            this.rol = rol;
            GarsonID = -1;
            txtParola = AlanEkle(Genel.Dil == "TR" ? "Parola:" : "Password:", "");
            txtParola.Click += delegate { txtParola.Text = Numerik_Klavye.Goster(Text, "", true, 0.9, null, Genel.DecimalChar.ToString()); };
        }

        protected override bool Tamam()
        {
            object id = POS.TekDeger("SELECT TOP 1 ID FROM frGarson WHERE subeKodu = @subeKodu AND tipi = @tipi AND parola = @parola AND ISNULL(aktifPasif, 1) = 1",
                new SqlParameter[] {
                    POS.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                    POS.SetParameter("@tipi", SqlDbType.VarChar, rol),
                    POS.SetParameter("@parola", SqlDbType.VarChar, txtParola.Text) });
            if (id == null || id == DBNull.Value)
            {
                MesajKutusu.Goster(Genel.Dil == "TR" ? "PAROLA HATALI!" : "WRONG PASSWORD!");
                return false;
            }
            GarsonID = Convert.ToInt64(id);
            return true;
        }
    }

    /// <summary>Approval by a person of the given role (e.g. "Yönetici") before a guarded step.</summary>
    public class GarsonGirisx : GarsonGiris
    {
        /// <summary>The main window that asked; the waiter who logged in is written into its _garsonID.</summary>
        public frmAnaMenu _anaMenu;

        public GarsonGirisx(string rol) : base(rol) { }

        protected override bool Tamam()
        {
            if (!base.Tamam()) return false;
            if (_anaMenu != null) _anaMenu._garsonID = GarsonID;
            return true;
        }
    }
}
