/*
 * Chooses the foreground brush for a tree entry by comparing two bound address strings, together
 * with an is-selected flag and an is-enabled flag. When both strings parse to equal IP addresses,
 * the entry gets a special selection brush, or its disabled variant if the entry is disabled.
 * Otherwise it gets the disabled, selected or static tree brush from the application resources.
 * Short, mistyped or throwing input falls back to the static brush.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Net;
using System.Windows.Media;

namespace Selection.Converters
{
    public class ManualIPMatchColorBrushConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // With fewer than four values, the static brush is returned before any index is read.
            if (values.Length < 4)
            {
                return Application.Current.Resources["TreeView.Static.ForegroundBrush"] as Brush;
            }

            try
            {
                // Both strings and both flags must have the expected types; a null in any slot
                // fails its check.
                if (!(values[0] is string) ||
                    !(values[1] is string) ||
                    !(values[2] is bool) ||
                    !(values[3] is bool))
                {
                    return Application.Current.Resources["TreeView.Static.ForegroundBrush"] as Brush;
                }
                string device1IpAddress = values[0] as string;
                string device2IpAddress = values[1] as string;
                bool isSelected = (bool)values[2];
                bool isEnabled = (bool)values[3];

                // Check if both addresses are the same
                if (device1IpAddress != null && device2IpAddress != null)
                {
                    IPAddress ip1;
                    // The TryParse results are ignored, so an unparsable string leaves its
                    // IPAddress null.
                    IPAddress.TryParse(device1IpAddress, out ip1);
                    IPAddress ip2;
                    IPAddress.TryParse(device2IpAddress, out ip2);
                    // Comparing parsed addresses lets differently written forms of one address
                    // match, such as compressed and full IPv6 notation. If ip1 is null, the call
                    // throws and the catch returns the static brush. If only ip2 is null, Equals
                    // returns false and the normal state brushes apply.
                    if (ip1.Equals(ip2) == true)
                    {
                        // A match still honours the enabled flag, unlike the family-list
                        // converter, where a match ignores it.
                        if (isEnabled == false)
                        {
                            return Application.Current.Resources["SpecialSelectionDisabledColorBrush"] as Brush;
                        }
                        else
                        {
                            return Application.Current.Resources["SpecialSelectionColorBrush"] as Brush;
                        }
                    }
                }

                // Without a match, disabled takes precedence over selected.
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
