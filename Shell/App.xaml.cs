using System;
using System.Windows;
using Common;
using ConsolePreferences.Properties;
using Themes.Helpers;

namespace Shell
{
    /// <summary>
    /// The program's start: traces binding errors, applies the preferences' theme and opens the
    /// main window in the preferences' language. A start with /RESTART comes from a language
    /// change; it starts as any other, while the instance that asked for it shuts down by itself.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            BindingErrorTraceListener.SetTrace();
            ThemeSelector.ApplyTheme(new Uri(ThemeSelector.ThemeEnumToURIString(Settings.Default.ActiveTheme), UriKind.Relative));

            MainWindow window = new MainWindow(Settings.Default.Localization);
            MainWindow = window;
            window.Show();
        }
    }
}
