namespace projeh.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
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

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Host=localhost;Database=projeh;Username=projeh;Password=projeh")]
        public string projehConnectionString
        {
            get
            {
                return ((string)(this["projehConnectionString"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("مدیریت پروژه های دانشجویان")]
        public string Program_Title
        {
            get
            {
                return ((string)(this["Program_Title"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("نام کاربری یا کلمه عبور اشتباه است. دوباره تلاش کنید")]
        public string Try_again
        {
            get
            {
                return ((string)(this["Try_again"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("اطلاعات با موفقیت ذخیره شد")]
        public string Saveed_Success
        {
            get
            {
                return ((string)(this["Saveed_Success"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("اطلاعات از پایگاه داده بازخوانی شد")]
        public string Refresh_Success
        {
            get
            {
                return ((string)(this["Refresh_Success"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("برای این شماره دانشجویی پروژه ای ثبت نشده است")]
        public string Not_Found
        {
            get
            {
                return ((string)(this["Not_Found"]));
            }
        }
    }
}
