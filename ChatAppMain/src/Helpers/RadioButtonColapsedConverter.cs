/*
 * Turns a boolean binding value into Visibility: true gives Visible and false gives Collapsed, so
 * a hidden element takes no layout space.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ChatAppMain.Helpers
{
    public class RadioButtonColapsedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boolean; null or another type makes this cast throw.
            Boolean returnBool = (Boolean)value;
            if (returnBool == true)
            {
                return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }

        /// <summary>
        /// Conversion is one-way only.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
