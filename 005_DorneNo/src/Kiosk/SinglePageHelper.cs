using DevExpress.XtraReports.UI;

namespace DorneNo.Kiosk
{
    /// <summary>Fits a report onto one page: the page is made as tall as the report's bands.</summary>
    public static class SinglePageHelper
    {
        public static void GenerateSinglePageReport(XtraReport rapor)
        {
            float yukseklik = rapor.Margins.Top + rapor.Margins.Bottom;
            foreach (Band b in rapor.Bands)
                if (b.Visible) yukseklik += b.HeightF;
            if (yukseklik > rapor.PageHeight)
                rapor.PageHeight = (int)yukseklik + 1;
        }
    }
}
