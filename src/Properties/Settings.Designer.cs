namespace BayernFlora.Properties
{
    /// <summary>The user's settings: font size of the result list and the query timeout.</summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default { get { return defaultInstance; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int FontSize
        {
            get { return ((int)(this["FontSize"])); }
            set { this["FontSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int Timeout
        {
            get { return ((int)(this["Timeout"])); }
            set { this["Timeout"] = value; }
        }
    }
}
