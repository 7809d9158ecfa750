namespace ChatAppMain.Enumerations {
    using ChatAppMain.Properties;
    using Common.Attributes;
    using System.ComponentModel;

    /// <summary>
    /// Possible items in the navigation section.
    /// </summary>
    public enum ENavigationItem {
        /// <summary>
        /// Indicates no defined value.
        /// </summary>
        None,

        /// <summary>
        /// Indicates separator.
        /// </summary>
        Separator,

        /// <summary>
        /// Indicates sub menu.
        /// </summary>
        SubMenu,

        /// <summary>
        /// Indicates new document menu item.
        /// </summary>
        [Description("New")]
        [LocalizableDescription("NewDocument", typeof(Resources))]
        NewDocument,

        /// <summary>
        /// Indicates open document menu item.
        /// </summary>
        [Description("Open")]
        [LocalizableDescription("OpenDocument", typeof(Resources))]
        OpenDocument,

        /// <summary>
        /// Indicates about menu item.
        /// </summary>
        [Description("About...")]
        [LocalizableDescription("About", typeof(Resources))]
        About,

        /// <summary>
        /// Indicates locale menu item.
        /// </summary>
        [Description("Locale")]
        [LocalizableDescription("Locale", typeof(Resources))]
        Locale,

        /// <summary>
        /// Indicates help menu item.
        /// </summary>
        [Description("Help")]
        [LocalizableDescription("Help", typeof(Resources))]
        Help,

        /// <summary>
        /// Indicates exit the app menu item.
        /// </summary>
        [Description("Exit")]
        [LocalizableDescription("ExitApp", typeof(Resources))]
        ExitApp,

        /// <summary>
        /// Indicates options app menu item.
        /// </summary>
        [Description("Option")]
        [LocalizableDescription("Option", typeof(Resources))]
        Options,

        /// <summary>
        /// Indicates firmware app menu item.
        /// </summary>
        [Description("Firmware")]
        [LocalizableDescription("Firmware", typeof(Resources))]
        Firmware,

        /// <summary>
        /// Indicates admin app menu item.
        /// </summary>
        [Description("Admin")]
        [LocalizableDescription("Admin", typeof(Resources))]
        Admin,

        /// <summary>
        /// Indicates configuration app menu item.
        /// </summary>
        [Description("Configuration")]
        [LocalizableDescription("Configuration", typeof(Resources))]
        Configuration,

        /// <summary>
        /// Indicates select device menu item.
        /// </summary>
        [Description("Select")]
        [LocalizableDescription("Select", typeof(Resources))]
        Select,

        /// <summary>
        /// Indicates device menu item.
        /// </summary>
        Device,

        /// <summary>
        /// Indicates selection log menu item.
        /// </summary>
        [Description("Log")]
        [LocalizableDescription("Log", typeof(Resources))]
        Log,
    }
}
