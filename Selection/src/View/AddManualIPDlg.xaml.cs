using System.Windows;

namespace Selection.View
{
    /// <summary>
    /// Asks for one IPv4 address; AddManualIPVM is its DataContext and closes it.
    /// </summary>
    public partial class AddManualIPDlg : Window
    {
        public AddManualIPDlg()
        {
            InitializeComponent();
        }
    }
}
