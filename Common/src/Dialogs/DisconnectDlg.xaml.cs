/*
 * Modal four-way choice shown before a disconnect. The static Show returns it as the
 * EDisconnectType stored by whichever button closed the window.
 */
using System.Windows;
using System.Windows.Controls;


namespace Common.Dialogs
{
    public partial class DisconnectDlg : Window
    {
        public DisconnectDlg()
        {
            InitializeComponent();
            // Cancel is the default, so closing the window without a button, such as from the
            // title bar, reports Cancel.
            ReturnType = EDisconnectType.Cancel;
        }

        public EDisconnectType ReturnType { get; set; }

        public static EDisconnectType Show(bool haveActiveKernelWrapper)
        {
            DisconnectDlg dlg = new DisconnectDlg();
            // Without an active kernel wrapper, both save buttons are disabled, leaving only the
            // NoSave and Cancel choices.
            if (!haveActiveKernelWrapper)
            {
                dlg.buttonSave.IsEnabled = false;
                dlg.buttonSaveAs.IsEnabled = false;
            }
            dlg.Owner = Application.Current.MainWindow;
            dlg.ShowDialog();
            return dlg.ReturnType;
        }

        private void buttonSave_Click(object sender, RoutedEventArgs e)
        {
            ReturnType = EDisconnectType.SaveToStack;
            Close();
        }

        private void buttonSaveAs_Click(object sender, RoutedEventArgs e)
        {
            ReturnType = EDisconnectType.SaveLocal;
            Close();
        }

        private void buttonNoSave_Click(object sender, RoutedEventArgs e)
        {
            ReturnType = EDisconnectType.NoSave;
            Close();
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            ReturnType = EDisconnectType.Cancel;
            Close();
        }
    }
}
