using System.Windows;

namespace ChatUC.Dialog
{
    /// <summary>
    /// Shows the progress of a download or a firmware update, with a message below the bar.
    /// </summary>
    public partial class PopupProgressbar : Window
    {
        public static readonly DependencyProperty WarningMsgProperty =
            DependencyProperty.Register("WarningMsg", typeof(string), typeof(PopupProgressbar), new PropertyMetadata(string.Empty));

        public PopupProgressbar()
        {
            InitializeComponent();
        }

        public string WarningMsg
        {
            get { return (string)GetValue(WarningMsgProperty); }
            set { SetValue(WarningMsgProperty, value); }
        }
    }
}
