using System.Windows;
using System.Windows.Controls;

namespace ChatConfiguration.View
{
    /// <summary>
    /// A preset's input and output of one audio path: each a level and a mute.
    /// </summary>
    public partial class AudioControl : UserControl
    {
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(string), typeof(AudioControl));

        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(int), typeof(AudioControl), new PropertyMetadata(76));

        public static readonly DependencyProperty InLevelProperty =
            DependencyProperty.Register("InLevel", typeof(int), typeof(AudioControl), new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty OutLevelProperty =
            DependencyProperty.Register("OutLevel", typeof(int), typeof(AudioControl), new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty InMuteProperty =
            DependencyProperty.Register("InMute", typeof(bool), typeof(AudioControl), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty OutMuteProperty =
            DependencyProperty.Register("OutMute", typeof(bool), typeof(AudioControl), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public AudioControl()
        {
            InitializeComponent();
        }

        public string Header
        {
            get { return (string)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public int Maximum
        {
            get { return (int)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public int InLevel
        {
            get { return (int)GetValue(InLevelProperty); }
            set { SetValue(InLevelProperty, value); }
        }

        public int OutLevel
        {
            get { return (int)GetValue(OutLevelProperty); }
            set { SetValue(OutLevelProperty, value); }
        }

        public bool InMute
        {
            get { return (bool)GetValue(InMuteProperty); }
            set { SetValue(InMuteProperty, value); }
        }

        public bool OutMute
        {
            get { return (bool)GetValue(OutMuteProperty); }
            set { SetValue(OutMuteProperty, value); }
        }
    }
}
