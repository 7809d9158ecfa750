using System.Windows;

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
        }

        public string WarningMessage
        {
            get { return (string)GetValue(WarningMessageProperty); }
            set { SetValue(WarningMessageProperty, value); }
        }

        public UpdateFwDialogVM ViewModel
        {
            // The program hands the dialog its UpdateFwDialogVM as the DataContext.
            get { return DataContext as UpdateFwDialogVM; }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
