using System;
using System.Data;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>The receipt's note (frNot, one per receipt), typed on the touch keyboard.</summary>
    public class KioskNot : KioskDialog
    {
        private readonly MemoEdit txtNot = new MemoEdit();
        private readonly bool klavye;

        public long FisID { get; set; }

        /// <param name="klavye">open the touch keyboard when the note is touched</param>
        /// <param name="saltOkunur">only show the note</param>
        public KioskNot(bool klavye, bool saltOkunur) : base(Genel.Dil == "TR" ? "Fiş Notu" : "Receipt Note")
        {
            this.klavye = klavye;
            txtNot.Size = new System.Drawing.Size(530, 250);
            txtNot.Properties.ReadOnly = saltOkunur;
            txtNot.Click += delegate { if (this.klavye && !txtNot.Properties.ReadOnly) txtNot.Text = Klavye.Goster(1, Text, txtNot.Text, false); };
            govde.Controls.Add(txtNot);
            Load += delegate { txtNot.Text = Convert.ToString(Genel.baglantiPOS.TekDeger("SELECT [not] FROM frNot WHERE fisID = @fisID", Genel.baglantiPOS.SetParameter("@fisID", SqlDbType.BigInt, FisID))); };
        }

        protected override bool Tamam()
        {
            if (txtNot.Properties.ReadOnly) return true;
            Genel.baglantiPOS.Kaydet("DELETE FROM frNot WHERE fisID = @fisID INSERT INTO frNot(fisID, [not]) VALUES(@fisID, @not)",
                Genel.baglantiPOS.SetParameter("@fisID", SqlDbType.BigInt, FisID),
                Genel.baglantiPOS.SetParameter("@not", SqlDbType.VarChar, txtNot.Text));
            return true;
        }
    }
}
