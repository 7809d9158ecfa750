using System;
using System.Globalization;
using System.Windows.Data;
using ChatModel.Model;

namespace ChatConfiguration.View
{
    /// <summary>
    /// Checks the speaker-mode radio button whose parameter names the preset's mode, and sets the
    /// mode when a button is checked.
    /// </summary>
    public class SpeakerModeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is SpeakerMode && value.ToString() == (string)parameter;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return true.Equals(value) ? Enum.Parse(typeof(SpeakerMode), (string)parameter) : Binding.DoNothing;
        }
    }
}
