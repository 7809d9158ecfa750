/*
 * Chooses a menu item container style for NavigationData items by looking up fixed resource keys
 * on the container; any other item goes to the base selector. The checks run in order and the
 * first match wins, so a separator or submenu keeps its style even when its control is a radio
 * button.
 */
using System.Windows;
using System.Windows.Controls;
using ChatAppMain.Enumerations;
using ChatAppMain.NavigationModel;

namespace ChatAppMain.Helpers
{
    public class MenuSeparatorStyleSelector : StyleSelector
    {
        public override Style SelectStyle(object item, DependencyObject container)
        {
            NavigationData navData = item as NavigationData;
            if (navData != null)
            {
                if (navData.NavigationItem == ENavigationItem.Separator)
                {
                    // FindResource searches from the container upward, so each key must be defined
                    // in its resources or an ancestor's, and the container must be a
                    // FrameworkElement.
                    return (container as FrameworkElement).FindResource("menuSeparatorStyle") as Style;
                }
                else if(navData.NavigationItem == ENavigationItem.SubMenu)
                {
                    return (container as FrameworkElement).FindResource("menuSubmenuStyle") as Style;
                }
                else if (navData.NavigationItemControl == ENavigationItemControl.RadioButton)
                {
                    return (container as FrameworkElement).FindResource("menuRadioButtonStyle") as Style;
                }
                else if (navData.NavigationSectionType == ENavigationSectionType.SubHeader)
                {
                    return (container as FrameworkElement).FindResource("menuSubmenuHeaderStyle") as Style;
                }
                else
                {
                    return (container as FrameworkElement).FindResource("menuNormalStyle") as Style;
                }
            }
            else
            {
                return base.SelectStyle(item, container);
            }
        }
    }
}
