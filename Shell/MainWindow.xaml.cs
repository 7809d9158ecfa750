using System.Windows;

namespace Shell
{
    /// <summary>
    /// The program's main window: it hosts the parts' screens.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
