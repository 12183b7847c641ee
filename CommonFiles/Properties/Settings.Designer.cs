namespace CommonFiles.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string project
        {
            get { return ((string)(this["project"])); }
            set { this["project"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8790/Account.asmx")]
        public string CommonFiles_ukAccount_Account
        {
            get { return ((string)(this["CommonFiles_ukAccount_Account"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8790/Contact.asmx")]
        public string CommonFiles_ukContact_Contact
        {
            get { return ((string)(this["CommonFiles_ukContact_Contact"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8790/SMS.asmx")]
        public string CommonFiles_ukSMS_SMS
        {
            get { return ((string)(this["CommonFiles_ukSMS_SMS"])); }
        }
    }
}
