namespace APOD_ZalviVik.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.5")]
        public string ImageExplanationLineHeight
        {
            get
            {
                return ((string)(this["ImageExplanationLineHeight"]));
            }
            set
            {
                this["ImageExplanationLineHeight"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://apod.nasa.gov/apod/")]
        public string CurrentAPODSite
        {
            get
            {
                return ((string)(this["CurrentAPODSite"]));
            }
            set
            {
                this["CurrentAPODSite"] = value;
            }
        }
    }
}
