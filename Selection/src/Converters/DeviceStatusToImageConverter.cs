/*
 * Maps a device status value to an icon image for WPF bindings. Each known status gets its own
 * PNG, loaded by pack URI from the Common assembly, and anything else falls back to the
 * mixed-status icon.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Media.Imaging;
using Selection.ViewModel;

namespace Selection.Converters
{
    public class DeviceStatusToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The nullable 'as' gives null for a null value or for any boxed value that is not an
            // EDeviceStatus, which sends it to the fallback below. A new BitmapImage is built on
            // every call.
            EDeviceStatus? status = value as EDeviceStatus?;
            if (status != null)
            {
                switch (status)
                {
                    case EDeviceStatus.Good:
                        {
                            return new BitmapImage(new Uri(@"/Common;component/Icons/GoodStatus.png", UriKind.Relative));
                        }
                    case EDeviceStatus.Warning:
                        {
                            return new BitmapImage(new Uri(@"/Common;component/Icons/WarningStatus.png", UriKind.Relative));
                        }
                    case EDeviceStatus.Error:
                        {
                            return new BitmapImage(new Uri(@"/Common;component/Icons/ErrorStatus.png", UriKind.Relative));
                        }
                    // Unknown shares the mixed-status icon with the fallback at the end of the
                    // method.
                    case EDeviceStatus.Unknown:
                        {
                            return new BitmapImage(new Uri(@"/Common;component/Icons/MixedStatus.png", UriKind.Relative));
                        }
                }
            }
            return new BitmapImage(new Uri(@"/Common;component/Icons/MixedStatus.png", UriKind.Relative));
        }

        /// <summary>
        /// Only one-way use is supported; any write-back throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
    }
}
