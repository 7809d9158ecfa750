namespace ConsolePreferences.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PreferencesUC.xaml
    /// </summary>
    public partial class PreferencesUC : UserControl
    {
        /// <summary>
        /// Bindings expect a PreferencesVM as DataContext; PreferencesDlg assigns it.
        /// </summary>
        public PreferencesUC()
        {
            this.InitializeComponent();
        }
    }
}
