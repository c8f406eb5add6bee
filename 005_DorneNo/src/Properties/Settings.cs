namespace DorneNo.Properties
{
    /// <summary>
    /// The program's settings (what the Visual Studio settings designer generated): the
    /// connection strings of the typed TableAdapters and of the "ender" stock-count database.
    /// Program.Main sets the master and EPADTEST strings from the chosen server at start; the
    /// defaults point at the local SQL Server.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>Company database of the typed TableAdapters (when Genel.baglanti is not set).</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1;Initial Catalog=DorneNo;User ID=sa;Password=sa")]
        public string DorneNoConnectionString
        {
            get { return ((string)(this["DorneNoConnectionString"])); }
            set { this["DorneNoConnectionString"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1;Initial Catalog=DorneNoMaster;User ID=sa;Password=sa")]
        public string DorneNoMasterConnectionString
        {
            get { return ((string)(this["DorneNoMasterConnectionString"])); }
            set { this["DorneNoMasterConnectionString"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1;Initial Catalog=EPADTEST;User ID=sa;Password=sa")]
        public string EPADTESTConnectionString
        {
            get { return ((string)(this["EPADTESTConnectionString"])); }
            set { this["EPADTESTConnectionString"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1;Initial Catalog=ender;User ID=sa;Password=sa")]
        public string enderConn
        {
            get { return ((string)(this["enderConn"])); }
            set { this["enderConn"] = value; }
        }
    }
}
