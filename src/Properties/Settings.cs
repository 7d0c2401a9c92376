/*
 * User settings: the skin chosen as the default look.
 */
using System.Configuration;

namespace MP.Properties
{
    /// <summary>
    /// A shared, synchronized settings instance with one user-scoped string; SkinName goes through
    /// the base class's indexer, whose key must equal the property name, and yields the declared
    /// default until a value is saved.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Office 2010 Blue")]
        public string SkinName
        {
            get { return (string)this["SkinName"]; }
            set { this["SkinName"] = value; }
        }
    }
}
