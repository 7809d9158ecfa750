/*
 * Declares enumerations for locator item kinds, the running mini-app and navigation commands.
 * Navigation switches on EActiveMiniApp, and CommandPayload carries an ENavigationCommand.
 */
#region Using Directives

using ChatAppMain.Interfaces;

#endregion

namespace ChatAppMain.Enumerations
{
    public enum ELocatorItemType
    {
        Offline,
        DiscoveredItem,
        Manual
    }
    

    /// <summary>
    /// The currently running MiniApp.
    /// </summary>
    public enum EActiveMiniApp
    {
        Select,
        /// <summary>
        /// Chat shares Configuration's default view in Navigation.DefaultItemView, but
        /// RebuildSidebarMap adds no section for it.
        /// </summary>
        Chat,
        None,
        Admin,
        Configuration,
        Firmware,
        Null
    }

    /// <summary>
    /// Navigation Command
    /// </summary>
    public enum ENavigationCommand
    {
        None,
        NewDocument,
        OpenDocument,
        Help,
        About,
        ExitApp
    }
}
