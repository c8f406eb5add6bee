namespace DorneNo.Logo
{
    /// <summary>
    /// The link to the LOGO Tiger Plus accounting program (menu items "LOGO Aktarım",
    /// LogodanTransferForm, and "LOGO Faturaları", LogoFaturalari). Program.Main reads its settings
    /// after the program's own ones.
    /// </summary>
    public static class Logo_TigerPlus
    {
        /// <summary>
        /// Reads the link's settings. The company and customer numbers it uses are read with the
        /// program's parameters (GlobalDegiskenler.LOGOCompany, LOGOCustomer); nothing else of the
        /// link survives, so there is nothing more to read.
        /// </summary>
        public static void Oku()
        {
        }
    }
}

namespace DorneNo.Logo.WA_2_Lib
{
}
