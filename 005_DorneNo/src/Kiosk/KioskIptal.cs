using System.Windows.Forms;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>Asks why a line or receipt is cancelled; the reason is written to the line's note.</summary>
    public class KioskIptal : KioskDialog
    {
        private readonly DevExpress.XtraEditors.TextEdit txtNeden;

        public string Neden { get; private set; }

        public KioskIptal() : base(Genel.Dil == "TR" ? "İptal Nedeni" : "Cancel Reason")
        {
            txtNeden = AlanEkle(Genel.Dil == "TR" ? "İptal nedeni:" : "Reason:", "");
            txtNeden.Click += delegate { txtNeden.Text = Klavye.Goster(1, Text, txtNeden.Text, false); };
        }

        protected override bool Tamam()
        {
            Neden = txtNeden.Text.Trim();
            if (Neden == "")
            {
                MesajKutusu.Goster(Genel.Dil == "TR" ? "LÜTFEN İPTAL NEDENİNİ YAZIN!" : "PLEASE ENTER THE REASON!");
                return false;
            }
            return true;
        }
    }
}
