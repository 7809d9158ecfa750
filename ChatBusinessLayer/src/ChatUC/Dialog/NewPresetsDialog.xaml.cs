using System.Windows;

namespace ChatUC.Dialog
{
    /// <summary>
    /// Asks the name and the group of a new preset.
    /// </summary>
    public partial class NewPresetsDialog : Window
    {
        public static readonly DependencyProperty PresetNameProperty =
            DependencyProperty.Register("PresetName", typeof(string), typeof(NewPresetsDialog), new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty GroupNameProperty =
            DependencyProperty.Register("GroupName", typeof(string), typeof(NewPresetsDialog), new PropertyMetadata(string.Empty));

        public NewPresetsDialog()
        {
            InitializeComponent();
        }

        public string PresetName
        {
            get { return (string)GetValue(PresetNameProperty); }
            set { SetValue(PresetNameProperty, value); }
        }

        public string GroupName
        {
            get { return (string)GetValue(GroupNameProperty); }
            set { SetValue(GroupNameProperty, value); }
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(PresetName) || string.IsNullOrWhiteSpace(GroupName))
                return;
            DialogResult = true;
        }
    }
}
