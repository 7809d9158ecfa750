/*
 * Exposes user preferences for data binding, reading each from the shared settings instance and
 * saving on every set. Each enum-valued setting is paired with a string property that converts to
 * and from the enum's descriptions, and with a list of all descriptions for choice controls.
 * Setting the theme applies it immediately and raises an event, while setting the language
 * restarts the process. The product flags decide which sections are visible.
 */
namespace ConsolePreferences.ViewModel
{
    using Common;
    using Common.Enumerations;
    using ConsolePreferences.Properties;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Windows;
    using Themes;
    using Themes.Enumerations;
    using Themes.Helpers;
    using ViewModelSupport;

    public class PreferencesVM : ViewModelBase
    {
        public delegate void ThemeChangedDelegate();
        public event ThemeChangedDelegate ThemeChangedEvent;

        public PreferencesVM(EActiveProduct availableApps)
        {
            this.AvailableApps = availableApps;
        }

        /// <summary>
        /// Set once in the constructor, and read by both visibility properties.
        /// </summary>
        public EActiveProduct AvailableApps { get; private set; }

        public bool ShowAddPartitionWarning
        {
            get
            {
                return Settings.Default.ShowAddPartitionWarning;
            }

            set
            {
                Settings.Default.ShowAddPartitionWarning = value;
                // Saving inside the setter persists the choice at once, so closing the dialog
                // needs no separate save step.
                Settings.Default.Save();
            }
        }

        public ETheme ActiveTheme
        {
            get 
            {
                return Settings.Default.ActiveTheme;
            }

            set
            {
                Settings.Default.ActiveTheme = value;
                Settings.Default.Save();

                // Change the active theme
                ThemeSelector.ApplyTheme(new System.Uri(ThemeSelector.ThemeEnumToURIString(Settings.Default.ActiveTheme), UriKind.Relative));

                // The event is raised only after the theme resources have been applied, so
                // listeners observe the new theme already in effect.
                if (this.ThemeChangedEvent != null)
                {
                    this.ThemeChangedEvent();
                }
            }
        }

        public string SelectedTheme
        {
            get { return EnumDescription.GetDescription(this.ActiveTheme); }

            set
            {
                // The selected string is mapped back to its enum member through its description,
                // then routed through ActiveTheme so that the save, apply and notify steps all
                // run.
                this.ActiveTheme = CommonMethods.GetValueFromDescription<ETheme>(value);
            }
        }

        public List<string> ThemeList
        {
            get
            {
                return CommonMethods.GetEnumDescriptions(typeof(ETheme));
            }
        }

        public bool IsWarningTabVisible
        {
            get
            {
                // HasFlag treats AvailableApps as a set of bits, so the tab shows whenever the
                // asset director bit is present, whatever other products are also set.
                return this.AvailableApps.HasFlag(EActiveProduct.SqaAssetDirector);
            }
        }
        
        public EChannelSortBy DefaultChannelSortOrder
        {
            get
            {
                return Settings.Default.DefaultChannelSortOrder;
            }

            set
            {
                Settings.Default.DefaultChannelSortOrder = value;
                Settings.Default.Save();
            }
        }

        public string SelectedDefaultChannelSortOrder
        {
            get { return EnumDescription.GetDescription(this.DefaultChannelSortOrder); }

            set
            {
                this.DefaultChannelSortOrder = CommonMethods.GetValueFromDescription<EChannelSortBy>(value);
            }
        }

        public List<string> SelectedDefaultChannelSortOrderList
        {
            get
            {
                return CommonMethods.GetEnumDescriptions(typeof(EChannelSortBy));
            }
        }

        public bool IsDefaultChannelSortOrderVisible
        {
            get
            {
                return this.AvailableApps.HasFlag(EActiveProduct.SqaAssetDirector);
            }
        }

        public ELanguage ActiveLanguage
        {
            get
            {
                return Settings.Default.Localization;
            }

            set
            {
                Settings.Default.Localization = value;
                Settings.Default.Save();
                // Saving comes before the restart, so the newly started process reads the chosen
                // language.
                RestartApplication();
            }
        }

        public string SelectedLanguage
        {
            get { return EnumDescription.GetDescription(this.ActiveLanguage); }

            set
            {
                this.ActiveLanguage = CommonMethods.GetValueFromDescription<ELanguage>(value);
            }
        }

        public List<string> LanguageList
        {
            get
            {
                return CommonMethods.GetEnumDescriptions(typeof(ELanguage));
            }
        }

        private void RestartApplication()
        {
            // Launches the same executable again with a /RESTART argument, then shuts the current
            // application down.
            Process.Start(Application.ResourceAssembly.Location, "/RESTART");
            Application.Current.Shutdown();
        }
    }
}
