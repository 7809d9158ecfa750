using System.Windows;
using ChatFirmware.ViewModel.Logic;

namespace ChatFirmware.View
{
    /// <summary>
    /// Interaction logic for UpdateFwDialog.xaml
    /// </summary>
    public partial class UpdateFwDialog : Window
    {
        //DependencyProperty to display a warning message
        public static readonly DependencyProperty WarningMessageProperty =
        DependencyProperty.Register("WarningMessage", typeof(string), typeof(UpdateFwDialog));

        public UpdateFwDialog()
        {
            InitializeComponent();
            // Binding the window to itself lets the WarningMessage binding in the XAML resolve to
            // the dependency property below.
            DataContext = this;
        }

        public string WarningMessage
        {
            get { return (string)GetValue(WarningMessageProperty); }
            set { SetValue(WarningMessageProperty, value); }
        }

        public UpdateFwDialogVM ViewModel
        {
            // This is null unless the DataContext is replaced with an UpdateFwDialogVM.
            get { return DataContext as UpdateFwDialogVM; }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
