namespace Themes.Helpers
{
    using System;
    using System.Windows;
    using Themes.Enumerations;

    /// <summary>
    /// Swaps the theme's resource dictionary in the application's resources.
    /// </summary>
    public static class ThemeSelector
    {
        private static ResourceDictionary appliedTheme;

        /// <summary>
        /// The relative pack URI of the theme's dictionary, for example
        /// "/ConsolePreferences;component/src/Themes/MediumLight.xaml".
        /// </summary>
        public static string ThemeEnumToURIString(ETheme theme)
        {
            return "/ConsolePreferences;component/src/Themes/" + theme + ".xaml";
        }

        /// <summary>
        /// Loads the dictionary and merges it into the application's resources in place of the
        /// theme applied before, so resources looked up dynamically change at once.
        /// </summary>
        public static void ApplyTheme(Uri themeUri)
        {
            ResourceDictionary theme = new ResourceDictionary { Source = themeUri };

            if (appliedTheme != null)
            {
                Application.Current.Resources.MergedDictionaries.Remove(appliedTheme);
            }

            Application.Current.Resources.MergedDictionaries.Add(theme);
            appliedTheme = theme;
        }
    }
}
