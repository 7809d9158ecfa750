/*
 * Turns a multi-binding of booleans into a Visibility, giving TrueValue only when the first two
 * values are both false and FalseValue otherwise; converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
namespace ChatFirmware.View
{
    public class MultiBoolToVisibiltyConverter : IMultiValueConverter
    {
        public Visibility TrueValue { get; set; }
        public Visibility FalseValue { get; set; }

        public MultiBoolToVisibiltyConverter()
        {
            TrueValue = Visibility.Visible;
            FalseValue = Visibility.Collapsed;
        }

        public virtual object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Needs at least two boxed bools when the array is non-empty. With the defaults,
            // {false, false} gives Visible, while {true, false} or an empty array gives Collapsed.
            return values.Length != 0 && (!(bool)values[0]
                                          && !(bool)values[1]) ? TrueValue : FalseValue;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, Object parameter, CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }
    }
}
