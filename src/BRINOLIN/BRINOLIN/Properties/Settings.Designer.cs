namespace BRINOLIN.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BRINOLIN ERP")]
        public string COMP_NM {
            get { return ((string)(this["COMP_NM"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8089")]
        public string DEFAULT_URL {
            get { return ((string)(this["DEFAULT_URL"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/deploy")]
        public string DEPLOY_URL {
            get { return ((string)(this["DEPLOY_URL"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/upload")]
        public string MENU_UPLOAD_ASP {
            get { return ((string)(this["MENU_UPLOAD_ASP"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("modules")]
        public string MODULE_PATH {
            get { return ((string)(this["MODULE_PATH"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/service")]
        public string SERVICE_URL {
            get { return ((string)(this["SERVICE_URL"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/update")]
        public string UPDATE_SERVICE {
            get { return ((string)(this["UPDATE_SERVICE"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BRINOLIN")]
        public string USER {
            get { return ((string)(this["USER"])); }
        }
    }
}
