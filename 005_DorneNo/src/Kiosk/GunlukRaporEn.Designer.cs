// Designer part written for the build: the report's designer file was not among the sources; its
// layout is the day reports' (GunlukRaporTasarimi).
namespace DorneNo.Kiosk
{
    partial class GunlukRaporEn
    {
        private void InitializeComponent()
        {
            InitializeComponent("DAILY REPORT");
        }
    }
}
