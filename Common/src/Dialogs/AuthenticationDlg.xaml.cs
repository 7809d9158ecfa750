/*
 * Modal login prompt that returns a user name and password through ref arguments. The OK button is
 * enabled only while both fields hold non-blank text. The click handler also refuses an empty
 * password before setting DialogResult to true.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Common.Dialogs
{
    public partial class AuthenticationDlg : Window
    {
        #region Constructors
        public AuthenticationDlg()
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Properties (public)
        public string UserName { get; set; }
        public string Password { get; set; }
        #endregion Properties (public)

        #region Methods (private static)
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            UserName = UserNameTextBox.Text;
            if (PasswordPasswordBox.Password == "")
            {
                C1MessageBox.Show("Password cannot be blank.", "Error",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            Password = PasswordPasswordBox.Password;
            DialogResult = true;
            Close();
        }

        /// <summary>
        /// Pre-fills both fields, shows the dialog over the main window, and returns true only when
        /// OK completed. Both ref arguments are then overwritten with the dialog's properties.
        /// After a cancel these are null, unless an earlier OK click had already stored them.
        /// </summary>
        public static bool GetUserNameAndPassword(ref string userName, ref string password, string title = "")
        {
            AuthenticationDlg dlg = new AuthenticationDlg();
            dlg.Title = title;
            dlg.UserNameTextBox.Text = userName;
            dlg.PasswordPasswordBox.Password = password;
            dlg.Owner = Application.Current.MainWindow;
            bool result = dlg.ShowDialog().Value;
            userName = dlg.UserName;
            password = dlg.Password;
            return result;
        }
        #endregion Methods (private static)

        private void UserNameUpdatedHandler(object sender, RoutedEventArgs e)
        {
            EnableDisableOKBtn();
        }

        private void PasswordUpdatedHandler(object sender, RoutedEventArgs e)
        {
            EnableDisableOKBtn();
        }

        /// <summary>
        /// Trims before measuring, so a password made only of spaces keeps OK disabled, although
        /// Button_Click itself checks only for an empty string.
        /// </summary>
        private void EnableDisableOKBtn()
        {
            if (UserNameTextBox.Text.Trim().Length > 0 &&
                PasswordPasswordBox.Password.Trim().Length > 0)
            {
                OKBtn.IsEnabled = true;
            }
            else
            {
                OKBtn.IsEnabled = false;
            }
        }
    }   // end of class AuthenticationDlg
}
