namespace ChatConfiguration.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ChatConfiguration.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The preset was applied to the device.
        /// </summary>
        public static string ADMIN_APPLY_CONFIG {
            get {
                return ResourceManager.GetString("ADMIN_APPLY_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apply preset
        /// </summary>
        public static string ADMIN_APPLY_CONFIG_TITLE {
            get {
                return ResourceManager.GetString("ADMIN_APPLY_CONFIG_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check for updates
        /// </summary>
        public static string CHECK_FOR_UPDATES {
            get {
                return ResourceManager.GetString("CHECK_FOR_UPDATES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The preset has changed. Do you want to save it?
        /// </summary>
        public static string CONFIG_ASKTOSAVE {
            get {
                return ResourceManager.GetString("CONFIG_ASKTOSAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save preset
        /// </summary>
        public static string CONFIG_ASKTOSAVE_TITLE {
            get {
                return ResourceManager.GetString("CONFIG_ASKTOSAVE_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to discard the changes to the preset?
        /// </summary>
        public static string CONFIG_AskToCancel {
            get {
                return ResourceManager.GetString("CONFIG_AskToCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel changes
        /// </summary>
        public static string CONFIG_AskToCancel_Title {
            get {
                return ResourceManager.GetString("CONFIG_AskToCancel_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the device settings as a new preset
        /// </summary>
        public static string CopyCreateNewPreset {
            get {
                return ResourceManager.GetString("CopyCreateNewPreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete
        /// </summary>
        public static string DELETE {
            get {
                return ResourceManager.GetString("DELETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete the selected preset?
        /// </summary>
        public static string DELETE_MESSAGE {
            get {
                return ResourceManager.GetString("DELETE_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downloading the factory presets...
        /// </summary>
        public static string DownloadPredefinedPresetPreset {
            get {
                return ResourceManager.GetString("DownloadPredefinedPresetPreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The preset holds an error.
        /// </summary>
        public static string ERROR_IN_CONFIG {
            get {
                return ResourceManager.GetString("ERROR_IN_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The factory presets are up to date.
        /// </summary>
        public static string FactoryConfigurationUpdated {
            get {
                return ResourceManager.GetString("FactoryConfigurationUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information
        /// </summary>
        public static string INFORMATION {
            get {
                return ResourceManager.GetString("INFORMATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New user preset
        /// </summary>
        public static string NewUserPerset {
            get {
                return ResourceManager.GetString("NewUserPerset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save preset
        /// </summary>
        public static string SAVE_CONFIGURATION {
            get {
                return ResourceManager.GetString("SAVE_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The preset could not be saved.
        /// </summary>
        public static string SAVE_FAILED {
            get {
                return ResourceManager.GetString("SAVE_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The preset was saved.
        /// </summary>
        public static string SAVE_SUCCESS {
            get {
                return ResourceManager.GetString("SAVE_SUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save as user preset
        /// </summary>
        public static string SaveAsUserPreset {
            get {
                return ResourceManager.GetString("SaveAsUserPreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The factory presets could not be updated.
        /// </summary>
        public static string UpdateFailed {
            get {
                return ResourceManager.GetString("UpdateFailed", resourceCulture);
            }
        }
    }
}
