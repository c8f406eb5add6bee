using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
using SolviRo;

namespace DorneNo.FKMRaporlar
{
    // The balance confirmation letter (mutabakat mektubu) a dealer statement prints or mails: the
    // caller sets the statics (letter date, the dealer's name, the closing balance and its date)
    // and the letter asks the dealer to confirm that balance; frmParametreler opens its designer.
    public class MutabakatMektubu : XtraReport
    {
        public static DateTime raporTarihi = DateTime.Now;
        public static string firmaUnvani = "";
        public static decimal bakiye;
        public static DateTime tarih = DateTime.Now;

        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private XRLabel xrLblFirma, xrLblTarih, xrLblSayin, xrLblMetin, xrLblBakiye, xrLblImza;

        public MutabakatMektubu()
        {
            InitializeComponent();
            xrLblFirma.Text = GlobalDegiskenler.FirmaUnvani ?? "";
            xrLblTarih.Text = raporTarihi.ToShortDateString();
            xrLblSayin.Text = "Sayın " + firmaUnvani + ",";
            xrLblMetin.Text = "Kayıtlarımıza göre " + tarih.ToShortDateString() + " tarihi itibariyle hesabınız aşağıdaki bakiyeyi vermektedir. " +
                "Mutabık olup olmadığınızı bildirmenizi rica ederiz.";
            xrLblBakiye.Text = "Bakiye : " + Math.Abs(bakiye).ToString("N2") + " TL " + (bakiye >= 0 ? "(B)" : "(A)");
        }

        private void InitializeComponent()
        {
            ReportHeader = new ReportHeaderBand { HeightF = 120 };
            Detail = new DetailBand { HeightF = 260 };
            Font baslik = new Font("Tahoma", 12f, FontStyle.Bold), yazi = new Font("Tahoma", 10f);
            xrLblFirma = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0, 10), SizeF = new SizeF(650, 30), Font = baslik, TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter };
            xrLblTarih = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(500, 60), SizeF = new SizeF(150, 25), Font = yazi, TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight };
            xrLblSayin = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0, 90), SizeF = new SizeF(650, 25), Font = yazi };
            xrLblMetin = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0, 10), SizeF = new SizeF(650, 60), Font = yazi };
            xrLblBakiye = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(0, 90), SizeF = new SizeF(650, 25), Font = baslik };
            xrLblImza = new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(400, 180), SizeF = new SizeF(250, 50), Font = yazi, Text = "Kaşe / İmza", TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter };
            ReportHeader.Controls.AddRange(new XRControl[] { xrLblFirma, xrLblTarih, xrLblSayin });
            Detail.Controls.AddRange(new XRControl[] { xrLblMetin, xrLblBakiye, xrLblImza });
            Bands.AddRange(new Band[] { ReportHeader, Detail });
        }
    }
}
