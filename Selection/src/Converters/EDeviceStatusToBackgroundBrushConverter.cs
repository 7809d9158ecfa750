/*
 * Turns a device status into a solid background brush for WPF bindings: Good is green, Warning
 * yellow, Error red and Unknown blue, while a null or non-status value gets black.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Media;
using Selection.ViewModel;

namespace Selection.Converters
{
    public class EDeviceStatusToBackgroundBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or wrongly typed value becomes null here and skips the switch, as does a
            // status outside the four listed cases. A fresh brush is created on each call.
            EDeviceStatus? status = value as EDeviceStatus?;
            if (status != null)
            {
                switch (status)
                {
                    case EDeviceStatus.Good:
                        {
                            return new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 255, 0));
                        }
                    case EDeviceStatus.Warning:
                        {
                            return new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 255, 0));
                        }
                    case EDeviceStatus.Error:
                        {
                            return new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 0, 0));
                        }
                    case EDeviceStatus.Unknown:
                        {
                            return new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 255));
                        }
                }
            }
            // Black marks any value that matched none of the cases above.
            return new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
        }

        /// <summary>
        /// Write-back is not supported and always throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
    }
}
