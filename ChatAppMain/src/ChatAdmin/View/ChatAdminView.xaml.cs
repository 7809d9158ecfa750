using System.Windows.Controls;

namespace ChatAdmin.View
{
    /// <summary>
    /// The admin screen; its DataContext is a ChatAdminVM.
    /// </summary>
    public partial class ChatAdminView : UserControl
    {
        public ChatAdminView()
        {
            InitializeComponent();
        }
    }
}
