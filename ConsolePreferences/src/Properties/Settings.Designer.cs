namespace ConsolePreferences.Properties
{
    /// <summary>
    /// Strongly-typed settings wrapper.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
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
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowAddPartitionWarning
        {
            get
            {
                return ((bool)(this["ShowAddPartitionWarning"]));
            }

            set
            {
                this["ShowAddPartitionWarning"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MediumLight")]
        public global::Themes.Enumerations.ETheme ActiveTheme
        {
            get
            {
                return ((global::Themes.Enumerations.ETheme)(this["ActiveTheme"]));
            }
            set
            {
                this["ActiveTheme"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("English")]
        public global::Common.Enumerations.ELanguage Localization
        {
            get
            {
                return ((global::Common.Enumerations.ELanguage)(this["Localization"]));
            }
            set
            {
                this["Localization"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Alphanumeric")]
        public global::Common.Enumerations.EChannelSortBy DefaultChannelSortOrder
        {
            get
            {
                return ((global::Common.Enumerations.EChannelSortBy)(this["DefaultChannelSortOrder"]));
            }
            set
            {
                this["DefaultChannelSortOrder"] = value;
            }
        }
    }
}
