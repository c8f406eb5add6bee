using AxcidvbLib;

namespace DorneNo
{
    /// <summary>
    /// Caller-ID window of the CIDv5 box (setting CallerIDCihaz = "CIDV5"), reached through the
    /// box's ActiveX control.
    /// </summary>
    public class CIDV5 : CallerIDForm
    {
        private readonly AxCidv5 axCidv5;

        public CIDV5()
        {
            axCidv5 = new AxCidv5 { Visible = false };
            Controls.Add(axCidv5);
            axCidv5.CallerID += (s, e) => CagriGeldi(e.Hat, e.Numara);
            axCidv5.Baslat();
            Text = "Arayan Numaralar (CIDv5)";
        }
    }
}
