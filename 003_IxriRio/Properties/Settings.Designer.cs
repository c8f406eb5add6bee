namespace IxriRio.Properties
{
    /// <summary>
    /// Application settings of IxriRio (applicationSettings/IxriRio.Properties.Settings in the
    /// program's .config file). DovizKurlariAdresi is where DovizKurlari reads the central bank's
    /// today.xml; the default is the local stand-in (stubs/Services/ExchangeRates.cs).
    /// WebAktarimAdresi is where WebAktarim fetches (and sends) the saved settings.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1:8085/kurlar/today.xml")]
        public string DovizKurlariAdresi
        {
            get { return ((string)(this["DovizKurlariAdresi"])); }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1:8085/webaktarim/ayarlar")]
        public string WebAktarimAdresi
        {
            get { return ((string)(this["WebAktarimAdresi"])); }
        }
    }
}
