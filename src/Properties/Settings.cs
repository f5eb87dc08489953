namespace Catering.Properties
{
    /// <summary>
    /// Application settings. The connection string is read from the connectionStrings section of
    /// the configuration under the name Catering.Properties.Settings.CaterConnectionString.
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.SpecialSetting(System.Configuration.SpecialSetting.ConnectionString)]
        [System.Configuration.DefaultSettingValue("Data Source=Catering.db")]
        public string CaterConnectionString
        {
            get { return (string)this["CaterConnectionString"]; }
        }
    }
}
