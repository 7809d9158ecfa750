/*
 * Gives the sidebar configuration data template to NavigationData items for the Admin, Firmware,
 * Configuration and Log views, and leaves every other item to the base selector. Section headers
 * built by Navigation copy their first child's NavigationItem, so the header above a Configuration
 * item also gets this template.
 */
using System.Windows;
using System.Windows.Controls;
using ChatAppMain.Enumerations;
using ChatAppMain.NavigationModel;

namespace ChatAppMain.Helpers
{
    public class SidebarDataTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            NavigationData navData = item as NavigationData;
            if (navData != null)
            {
                // All four branches use the same resource key, which must resolve from the
                // container or one of its ancestors.
                if (navData.NavigationItem == ENavigationItem.Admin)
                {
                    return (container as FrameworkElement).FindResource("sidebarConfigurationDataTemplate") as DataTemplate;
                }
                else if (navData.NavigationItem == ENavigationItem.Firmware)
                {
                    return (container as FrameworkElement).FindResource("sidebarConfigurationDataTemplate") as DataTemplate;
                }
                else if (navData.NavigationItem == ENavigationItem.Configuration)
                {
                    return (container as FrameworkElement).FindResource("sidebarConfigurationDataTemplate") as DataTemplate;
                }

                else if (navData.NavigationItem == ENavigationItem.Log)
                {
                    return (container as FrameworkElement).FindResource("sidebarConfigurationDataTemplate") as DataTemplate;
                }
            }

            return base.SelectTemplate(item, container);
        }
    }
}
