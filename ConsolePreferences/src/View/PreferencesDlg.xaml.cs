/*
 * Hosts the preferences user control in a window owned by the application's main window. It binds
 * the control to a new view model built from the available product flags, and forwards that view
 * model's theme-change notifications to this window's own subscribers until the button closes it.
 */
namespace ConsolePreferences.View
{
    using Common.Enumerations;
    using ConsolePreferences.ViewModel;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PreferencesDlg.xaml
    /// </summary>
    public partial class PreferencesDlg : Window
    {
        public delegate void ThemeChangedDelegate();
        public event ThemeChangedDelegate ThemeChangedEvent;
        private PreferencesVM _vm;

        public PreferencesDlg(EActiveProduct availableApps)
        {
            this.InitializeComponent();

            PreferencesUC uc = new PreferencesUC();

            this._vm = new PreferencesVM(availableApps);
            this._vm.ThemeChangedEvent += this._vm_ThemeChangedEvent;
            uc.DataContext = this._vm;
            this.PreferencesContent.Content = uc;

            this.Owner = Application.Current.MainWindow;
        }

        private void _vm_ThemeChangedEvent()
        {
            if (this.ThemeChangedEvent != null)
            {
                this.ThemeChangedEvent();
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Unsubscribes from the view model before closing, so later theme changes raised by it
            // no longer reach this window's listeners.
            this._vm.ThemeChangedEvent -= this._vm_ThemeChangedEvent;
            this.Close();
        }
    }
}
