/*
 * Reads appSettings entries from the application configuration file as strings, integers or
 * booleans; a missing integer entry gives 0 and a missing boolean gives false.
 */
using System.Configuration;


namespace telroTia
{
    public class eqAppTransaction
    {
        public static string ConfigurationAppSettings(string xKey) { return ConfigurationManager.AppSettings[xKey]; }
        public static int ConfigurationAppSettingsInt(string xKey) { return eqNumber.Int(ConfigurationAppSettings(xKey)); }
        public static bool ConfigurationAppSettingsBool(string xKey)
        {
            return eqBoolean.GetBool(ConfigurationAppSettings(xKey) ?? "");
        }
    }
}
