using System.Windows.Controls;

namespace ChatLog.View
{
    /// <summary>
    /// Shows the lines of a ChatLogVM.
    /// </summary>
    public partial class ChatLogView : UserControl
    {
        public ChatLogView()
        {
            InitializeComponent();
        }
    }
}
