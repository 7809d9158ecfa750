/*
 * Picks the foreground brush for a tree entry from four bound values: an address string, a
 * DeviceFamily, an is-selected flag and an is-enabled flag. If an available device in the family
 * has the same address, the special selection brush wins. Otherwise the brush follows the enabled
 * and selected state. Every brush is looked up by key in the application resources. Too few,
 * mistyped or throwing inputs yield the static foreground brush.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Windows.Media;
using Selection.ViewModel;
using System.Net;

namespace Selection.Converters
{
    public class ManualIPInFamilyListToColorBrushConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Fewer than four bound values cannot be read, so the static brush is returned before
            // any indexing.
            if (values.Length < 4)
            {
                return Application.Current.Resources["TreeView.Static.ForegroundBrush"] as Brush;
            }

            try
            {
                // The type checks come first so that the casts below cannot fail. A null in any
                // slot fails its 'is' test and also falls back.
                if (!(values[0] is string) || 
                    !(values[1] is DeviceFamily) || 
                    !(values[2] is bool) || 
                    !(values[3] is bool))
                {
                    return Application.Current.Resources["TreeView.Static.ForegroundBrush"] as Brush;
                }
                string ipAddress = values[0] as string;
                DeviceFamily family = values[1] as DeviceFamily;
                bool isSelected = (bool)values[2];
                bool isEnabled = (bool)values[3];

                // Check the device family devices for matching IP address
                if (family != null)
                {
                    if (ipAddress != null)
                    {
                        // Addresses match by plain string equality, so the same address written
                        // another way is not a match. A matching device that is not available does
                        // not end the loop, and a later available one can still match.
                        foreach (DeviceInfo info in family.Devices)
                        {
                            if (info.IPAddress == ipAddress)
                            {
                                if (info.IsAvailable)
                                {
                                    return Application.Current.Resources["SpecialSelectionColorBrush"] as Brush;
                                }
                            }
                        }
                    }
                }

                // Disabled takes precedence over selected. The special brush above takes
                // precedence over both, even for a disabled entry.
                if (isEnabled == false)
                {
                    return Application.Current.Resources["TreeView.Disabled.ForegroundBrush"] as Brush;
                }
                else
                {
                    if (isSelected)
                    {
                        return Application.Current.Resources["TreeView.Selected.ForegroundBrush"] as Brush;
                    }
                    else
                    {
                        return Application.Current.Resources["TreeView.Static.ForegroundBrush"] as Brush;
                    }
                }
            }
            catch
            {
                // Any exception thrown above also ends in the static brush.
                return Application.Current.Resources["TreeView.Static.ForegroundBrush"] as Brush;
            }
        }

        /// <summary>
        /// One-way only; write-back throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
    }
}
