namespace ELTERIX.Properties
{
    /// <summary>
    /// The application's settings. The defaults stand in app.config and here.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The folder of the temporary *.eco logs.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("ArquivosTemp")]
        public string DiretorioArquivosTemp
        {
            get { return (string)this["DiretorioArquivosTemp"]; }
        }
    }
}
