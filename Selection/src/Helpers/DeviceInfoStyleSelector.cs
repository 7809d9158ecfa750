/*
 * Chooses a row style for DeviceInfo items. A VirtualID of exactly "0" gets the group style and
 * any other value the normal style, each found by resource key starting from the container.
 */
using System.Windows.Controls;
using System.Windows;
using Selection.ViewModel;

namespace Selection.Helpers
{
    public class DeviceInfoStyleSelector : StyleSelector
    {
        public override Style SelectStyle(object item, DependencyObject container)
        {
            DeviceInfo deviceInfo = item as DeviceInfo;
            if (deviceInfo != null)
            {
                if (deviceInfo.VirtualID == "0")
                    return (container as FrameworkElement).FindResource("groupStyle") as Style;
                else
                    return (container as FrameworkElement).FindResource("normalStyle") as Style;
            }
            // Items that are not DeviceInfo go to the base selector.
            return base.SelectStyle(item, container);
        }
    }
}
