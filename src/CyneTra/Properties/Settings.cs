namespace CyneTra.Properties
{
    /// <summary>
    /// The program's settings (App.config): when the update check last ran, the address of the
    /// version description that CheckForUpdate reads, and the address of the comment web service.
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("2000-01-01")]
        public System.DateTime LastCheckUpdate
        {
            get { return (System.DateTime)this["LastCheckUpdate"]; }
            set { this["LastCheckUpdate"] = value; }
        }

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("http://127.0.0.1:8732/update/version.xml")]
        public string UpdateUrl
        {
            get { return (string)this["UpdateUrl"]; }
        }

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.SpecialSetting(System.Configuration.SpecialSetting.WebServiceUrl)]
        [System.Configuration.DefaultSettingValue("http://127.0.0.1:8731/WebService.asmx")]
        public string CyneTra_ir_valdalor_product_WebService
        {
            get { return (string)this["CyneTra_ir_valdalor_product_WebService"]; }
        }
    }
}
