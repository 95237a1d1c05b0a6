using System.Configuration;

namespace PN.Properties
{
    /// <summary>
    /// The program's settings (applicationSettings in PN.exe.config, from App.config). RegistroWS
    /// is the address of the licence service; it points at this machine.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://localhost:8734/RegistroWS.asmx")]
        public string RegistroWS
        {
            get { return (string)this["RegistroWS"]; }
        }
    }
}
