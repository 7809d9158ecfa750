/*
 * Modal prompt for an IPv4 address. The static GetIPAddress shows it and checks the entered text
 * with IPv4ValidationRule, but only after the window has closed with OK.
 */
using System.Windows;
using System.Windows.Controls;
using Common.ValidationRules;

namespace Common.Dialogs
{
    public partial class IPAddressDlg : Window
    {
        #region Constructors
        public IPAddressDlg()
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Properties (public)
        public string IPAddress { get; set; }
        #endregion Properties (public)

        #region Methods (private)
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            IPAddress = IPAddressTextBox.Text;
            DialogResult = true;
            Close();
        }

        public static bool GetIPAddress(ref string ipAddress, string title = "")
        {
            IPAddressDlg dlg = new IPAddressDlg();
            dlg.IPAddress = ipAddress;
            dlg.Title = title;
            dlg.Owner = Application.Current.MainWindow;
            bool result = dlg.ShowDialog().Value;
            // Validation runs only after OK. An invalid address shows the rule's error text and
            // returns false, leaving the caller's ipAddress untouched.
            if (result)
            {
                ValidationResult validationResult = new IPv4ValidationRule().Validate(dlg.IPAddress,
                    System.Globalization.CultureInfo.CurrentCulture);
                if (!validationResult.IsValid)
                {
                    C1MessageBox.Show((string)validationResult.ErrorContent);
                    return false;
                }
            }
            // On cancel, Button_Click never ran, so IPAddress still holds the value passed in and
            // the caller's variable stays the same.
            ipAddress = dlg.IPAddress;
            return result;
        }
        #endregion Methods (private)
    }
}
