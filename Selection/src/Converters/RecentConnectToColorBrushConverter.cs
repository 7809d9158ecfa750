/*
 * Colours a list view row's text from its RecentConnectInfo content and the row's state. An entry
 * that is currently discovered gets the selected brush when selected or hovered and the static
 * brush otherwise. All brushes come from the application resources.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

namespace Selection.Converters
{
    public class RecentConnectToColorBrushConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // The binding must pass the ListViewItem itself. Any other value makes this cast
                // throw. Content that is not a RecentConnectInfo makes the 'as' give null, so the
                // property read throws. Both cases end in the static brush.
                ListViewItem item = (ListViewItem)value;
                if ((item.Content as ViewModel.RecentConnectInfo).Discovered)
                {
                    if (item.IsSelected || item.IsMouseOver)
                    {
                        return Application.Current.Resources["ListViewItem.Selected.ForegroundBrush"] as Brush;
                    }
                    else
                    {
                        return Application.Current.Resources["ListViewItem.Static.ForegroundBrush"] as Brush;
                    }
                }
                else
                {
                    // Undiscovered entries get the disabled brush whatever their selection or
                    // hover state.
                    return Application.Current.Resources["ListViewItem.Disabled.ForegroundBrush"] as Brush;
                }
            }
            catch 
            {
                return Application.Current.Resources["ListViewItem.Static.ForegroundBrush"] as Brush;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
    }
}
