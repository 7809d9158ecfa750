/*
 * Maps a boolean binding value to a color string: true gives the hex value below and false gives
 * White. Conversion back is not supported.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace ChatAppMain.Helpers
{
    public class RadioForegroundColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or non-boolean value makes this cast throw.
            Boolean returnBool = (Boolean)value;
            if (returnBool == true)
            {
                return "#F77857";
            }
            return "White";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
