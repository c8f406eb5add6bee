using System;
using System.Data;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Another receipt scanned (barcode "99" + receipt number, or the number) is added to the
    /// receipt open on the sales screen: its open lines take that receipt and table.
    /// </summary>
    public class KioskFisEkle : KioskDialog
    {
        private readonly TextEdit txtFis;

        public KioskFisEkle() : base(Genel.Dil == "TR" ? "Fiş Ekle" : "Add Receipt")
        {
            txtFis = AlanEkle(Genel.Dil == "TR" ? "Eklenecek fişin barkodunu okutun:" : "Scan the receipt to add:", "");
            txtFis.Click += delegate { txtFis.Text = Numerik_Klavye.Goster(Text, txtFis.Text, false, 0.9, null, Genel.DecimalChar.ToString()); };
        }

        protected override bool Tamam()
        {
            KioskTezgahSatis satis = KioskTezgahSatis._self;
            string t = txtFis.Text.Trim();
            if (t.Length == 12 && t.StartsWith("99")) t = t.Substring(2);
            long eklenen;
            if (satis == null || !long.TryParse(t, out eklenen) || eklenen <= 0 || eklenen == satis.AcikFisID) return false;
            Genel.baglantiPOS.Kaydet("UPDATE frGunlukTezgahSatis SET fisID = @fisID, masaID = @masaID WHERE fisID = @eklenen AND kapali = 0",
                Genel.baglantiPOS.SetParameter("@fisID", SqlDbType.BigInt, satis.AcikFisID),
                Genel.baglantiPOS.SetParameter("@masaID", SqlDbType.BigInt, satis.AcikMasaID),
                Genel.baglantiPOS.SetParameter("@eklenen", SqlDbType.BigInt, eklenen));
            return true;
        }
    }
}
