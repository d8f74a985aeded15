namespace ZamowieniaDoDostawcow.Properties
{
    /// <summary>
    /// The program's settings, read from ZamowieniaDoDostawcow.exe.config (Cl_Wspolna.vrsPlikConfig),
    /// which Frm_Start2 and Frm_Podlaczenie write.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Server=localhost;User ID=zdd;Password=zdd;Database=zdd")]
        public string SubiektConnectionString
        {
            get { return ((string)(this["SubiektConnectionString"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Start
        {
            get { return ((bool)(this["Start"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8765/")]
        public string LicencjaAdres
        {
            get { return ((string)(this["LicencjaAdres"])); }
        }
    }
}
