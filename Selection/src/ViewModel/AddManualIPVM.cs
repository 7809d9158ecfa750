/*
 * View model for a modal dialog in which the user types an IPv4 address by hand. ShowDialog builds
 * the dialog window, binds it to this instance, sets the main window as its owner and blocks until
 * it closes. OK is enabled only while IPAddress passes IPv4ValidationRule, and running it sets
 * OkClicked before closing. Cancel just closes. Callers read the result from ShowDialog and then
 * read IPAddress.
 */
namespace Selection.ViewModel
{
    using System.Globalization;
    using System.Net.Sockets;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    using Common;
    using Common.ValidationRules;

    using Selection.View;

    using ViewModelSupport;

    public class AddManualIPVM : ViewModelBase
    {
        #region Constructor        

        /// <summary>
        /// OkClicked starts false, so closing the window any way other than OK reports a cancel.
        /// </summary>
        public AddManualIPVM(string ipAddress)
        {
            this.IPAddress = ipAddress;
            this.OkClicked = false;
        }        

        #endregion

        #region Properties

        /// <summary>
        /// Set by the dialog's text box binding as the user types.
        /// </summary>
        public string IPAddress
        {
            get;
            set;
        }

        public bool OkClicked
        {
            get;
            private set;
        }

        public AddManualIPDlg View
        {
            get;
            private set;
        }

        #endregion

        #region Method

        public bool ShowDialog()
        {
            // A fresh window is built on each call. View must be set before either command runs,
            // because both execute handlers close it.
            this.View = new AddManualIPDlg();
            this.View.DataContext = this;
            this.View.Owner = Application.Current.MainWindow;
            this.View.ShowDialog();

            return this.OkClicked;
        }
        #endregion

        #region Command
        ICommand _oKCommand;

        public ICommand OkCommand
        {
            get
            {
                // Built lazily once and cached, so every binding gets the same command instance.
                if (_oKCommand == null)
                {
                    _oKCommand = new RelayCommand(
                        param => this.ExecuteOkCommand(param),
                        param =>  this.CanExecuteOkCommand(param));
                }

                return _oKCommand;
            }
        }

        private void ExecuteOkCommand(object e)
        {
            // Set before Close, so the value returned by ShowDialog after the blocking call is
            // true.
            this.OkClicked = true;
            this.View.Close();
        }

        private bool CanExecuteOkCommand(object e)
        {
            // Validated again on every CanExecute query, so OK follows the text as it changes.
            ValidationResult result = new IPv4ValidationRule().Validate(this.IPAddress, CultureInfo.CurrentCulture);
            return result.IsValid;
        }

        ICommand _cancelCommand;

        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                {
                    _cancelCommand = new RelayCommand(
                        param => this.ExecuteCancelCommand(param),
                        param => this.CanExecuteCancelCommand(param));
                }

                return _cancelCommand;
            }
        }

        private void ExecuteCancelCommand(object e)
        {
            this.View.Close();
        }

        private bool CanExecuteCancelCommand(object e)
        {
            return true;
        }
        #endregion

    }
}
