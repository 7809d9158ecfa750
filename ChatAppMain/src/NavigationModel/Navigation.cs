/*
 * Builds and searches three trees of NavigationData for the menubar, toolbar and sidebar, each an
 * ObservableCollection that views bind to. The constructor creates the collections once and fills
 * them through RebuildNavigationMap. Later rebuilds clear and refill the same instances, so
 * bindings stay attached. Each section is a header node wrapping a child list, with labels taken
 * from enum attributes. Because a header copies its first child's item and payload, the
 * depth-first lookups can match a header before the child it wraps.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using Common.Attributes;
using ChatAppMain.Enumerations;
using ChatAppMain.Interfaces;

namespace ChatAppMain.NavigationModel
{
    /// <summary>
    /// Defines a GUI navigation model.
    /// </summary>
    public class Navigation
    {
        /// <summary>
        /// Assigned only in the constructor; the rebuild methods only Clear and Add.
        /// </summary>
        private ObservableCollection<NavigationData> _sidebarNavigationMap;
        private ObservableCollection<NavigationData> _menubarNavigationMap;
        private ObservableCollection<NavigationData> _toolbarNavigationMap;

        public Navigation()
        {
            _menubarNavigationMap = new ObservableCollection<NavigationData>();
            _toolbarNavigationMap = new ObservableCollection<NavigationData>();
            _sidebarNavigationMap = new ObservableCollection<NavigationData>();

            RebuildNavigationMap();
        }

        /// <summary>
        /// Sidebar MiniComponent Navigation Map.
        /// </summary>
        public ObservableCollection<NavigationData> SidebarNavigationMap
        {
            get { return _sidebarNavigationMap; }
        }

        /// <summary>
        /// Menubar Navigation Map.
        /// </summary>
        public ObservableCollection<NavigationData> MenubarNavigationMap
        {
            get { return _menubarNavigationMap; }
        }

        /// <summary>
        /// Toolbar Navigation Map.
        /// </summary>
        public ObservableCollection<NavigationData> ToolbarNavigationMap
        {
            get { return _toolbarNavigationMap; }
        }

        /// <summary>
        /// Builds the applications navigation map.
        /// </summary>
        public void RebuildNavigationMap()
        {
            // Each rebuild clears its own collection first, so calling this again replaces the
            // entries rather than appending to them.
            RebuildMenubarMap();
            RebuildToolbarMap();
            // build navigation for default miniapp
            RebuildSidebarMap(EActiveMiniApp.Configuration);
        }

        public void RebuildMenubarMap()
        {
            MenubarNavigationMap.Clear();

            #region File Section

            // The File header takes NewDocument's item and payload from the first entry;
            // separators carry a None command.
            var fileNavDataList = new List<NavigationData>
            {
                new NavigationData(ENavigationItem.NewDocument, new CommandPayload(ENavigationCommand.NewDocument)),
                new NavigationData(ENavigationItem.OpenDocument, new CommandPayload(ENavigationCommand.OpenDocument)),
                new NavigationData(ENavigationItem.Separator, new CommandPayload(ENavigationCommand.None)),
                new NavigationData(ENavigationItem.Separator, new CommandPayload(ENavigationCommand.None)),
                new NavigationData(ENavigationItem.ExitApp, new CommandPayload(ENavigationCommand.ExitApp))
            };
            AddMenubarNavSection(Properties.Resources.Menu_File_Section, fileNavDataList);

            #endregion
            #region Help Section

            // The language list starts empty. CreateSubMenu accepts an empty list because its
            // constructor does not index the children, unlike the section-header constructor.
            List<NavigationData> langNavDataList = new List<NavigationData>();

            // The submenu keeps its resource label because AddMenubarNavSection skips relabelling
            // SubMenu items.
            var helpNavDataList = new List<NavigationData>
            {
                new NavigationData(ENavigationItem.Help, new CommandPayload(ENavigationCommand.Help)),
                CreateSubMenu(Properties.Resources.Language, langNavDataList),
                new NavigationData(ENavigationItem.Separator, new CommandPayload(ENavigationCommand.None)),
                new NavigationData(ENavigationItem.About, new CommandPayload(ENavigationCommand.About)),
            };
            AddMenubarNavSection(Properties.Resources.Menu_Help_Section, helpNavDataList);

            #endregion
        }

        public void RebuildToolbarMap()
        {
            ToolbarNavigationMap.Clear();

            #region File Section

            // The toolbar holds one unlabelled section with the same two document commands as the
            // File menu.
            var fileNavDataList = new List<NavigationData>
            {
                new NavigationData(ENavigationItem.NewDocument, new CommandPayload(ENavigationCommand.NewDocument)),
                new NavigationData(ENavigationItem.OpenDocument, new CommandPayload(ENavigationCommand.OpenDocument)),
            };
            AddToolbarNavSection(fileNavDataList);

            #endregion
        }

        /// <summary>
        /// Maps a mini-app to the sidebar item shown first. Chat shares Configuration's view, and
        /// Select, None, Null and any unlisted value give None.
        /// </summary>
        internal ENavigationItem DefaultItemView(EActiveMiniApp activeMiniApp)
        {
            switch (activeMiniApp)
            {
                case EActiveMiniApp.Select:
                    return ENavigationItem.None;
                case EActiveMiniApp.Chat:
                case EActiveMiniApp.Configuration:
                    return ENavigationItem.Configuration;
                case EActiveMiniApp.Admin:
                    return ENavigationItem.Admin;
                case EActiveMiniApp.Firmware:
                    return ENavigationItem.Firmware;
                default:
                    return ENavigationItem.None;
            }
        }

        /// <summary>
        /// RebuildSidebarMap for current EActiveMiniApp.
        /// </summary>
        /// <param name="activeMiniApp"></param>
        public void RebuildSidebarMap(EActiveMiniApp activeMiniApp)
        {
            // The sidebar is cleared for every value, but only Configuration, Admin and Firmware
            // add a section. Chat, Select, None and Null leave it empty.
            SidebarNavigationMap.Clear();
            switch (activeMiniApp)
            {
                case EActiveMiniApp.Configuration:
                    // Each case builds one ViewPayload item naming the view and view-model types.
                    // No label is passed, so AddSidebarNavSection labels the item from its enum.
                    List<NavigationData> configNavDataList = new List<NavigationData>()
                    {
                        new NavigationData(ENavigationItem.Configuration, new ViewPayload(
                        typeof(ChatConfiguration.View.ChatConfigurationView), typeof(ChatConfiguration.ViewModel.ChatConfigurationVM), ENavigationItem.Configuration)),
                    };
                    AddSidebarNavSection(Properties.Resources.Configuration, configNavDataList);
                    break;

                case EActiveMiniApp.Admin:
                    List<NavigationData> adminNavDataList = new List<NavigationData>()
                    {
                        new NavigationData(ENavigationItem.Admin, new ViewPayload(
                        typeof(ChatAdmin.View.ChatAdminView), typeof(ChatAdmin.ViewModel.ChatAdminVM), ENavigationItem.Admin)),
                    };
                    AddSidebarNavSection(Properties.Resources.Admin, adminNavDataList);
                    break;

                case EActiveMiniApp.Firmware:
                    List<NavigationData> firmwareNavDataList = new List<NavigationData>()
                    {
                        new NavigationData(ENavigationItem.Firmware, new ViewPayload(
                        typeof(ChatFirmware.View.ChatFirmwareView), typeof(ChatFirmware.ViewModel.ChatFirmwareVM), ENavigationItem.Firmware)),
                    };
                    AddSidebarNavSection(Properties.Resources.Firmware, firmwareNavDataList);
                    break;
            }
        }

        /// <summary>
        /// Adds a section with label sectionLabel and items navItems to the Sidebar Navigation Map
        /// </summary>
        /// <param name="sectionLabel">The name label of the new section.</param>
        /// <param name="navItems">The section items.</param>
        public void AddSidebarNavSection(string sectionLabel, List<NavigationData> navItems)
        {
            // A View payload's non-empty Label wins; otherwise the enum description is used. Items
            // of View type must be ViewPayload for the cast, and navItems must not be empty
            // because the header constructor reads children[0].
            ObservableCollection<NavigationData> children = new ObservableCollection<NavigationData>();

            foreach (NavigationData navData in navItems)
            {
                if (navData.payload.PayloadType == EPayloadType.View && !string.IsNullOrEmpty(((ViewPayload)navData.payload).Label))
                {
                    navData.Label = ((ViewPayload)navData.payload).Label;
                }
                else
                    navData.Label = EnumToString(navData.NavigationItem);

                children.Add(navData);
            }

            _sidebarNavigationMap.Add(new NavigationData(sectionLabel, children));
        }

        /// <summary>
        /// Builds a SubHeader node that keeps its own SubMenu item and no payload, so command
        /// searches pass over it and into its children, which are relabelled from their enums.
        /// </summary>
        public NavigationData CreateSubMenu(string submenuLabel, List<NavigationData> navItems)
        {
            ObservableCollection<NavigationData> children = new ObservableCollection<NavigationData>();

            foreach (NavigationData navData in navItems)
            {
                navData.Label = EnumToString(navData.NavigationItem);
                children.Add(navData);
            }

            NavigationData parent = new NavigationData(
                navigationItem: ENavigationItem.SubMenu, submenuLabel: submenuLabel, children: children);
            return parent;
        }

        /// <summary>
        /// Every item except a SubMenu, separators included, is relabelled from its enum. The
        /// header then takes the first child's item and payload, so navItems must not be empty.
        /// </summary>
        public void AddMenubarNavSection(string mainMenuLabel, List<NavigationData> navItems)
        {
            ObservableCollection<NavigationData> children = new ObservableCollection<NavigationData>();

            foreach (NavigationData navData in navItems)
            {
                // special case: Submenu Expandable. If its not one of them then convert to string and use it as its label
                if (navData.NavigationItem != ENavigationItem.SubMenu)
                    navData.Label = EnumToString(navData.NavigationItem);
                children.Add(navData);
            }

            _menubarNavigationMap.Add(new NavigationData(mainMenuLabel, children));
        }

        public void AddToolbarNavSection(List<NavigationData> navItems)
        {
            ObservableCollection<NavigationData> children = new ObservableCollection<NavigationData>();

            foreach (NavigationData navData in navItems)
            {
                navData.Label = EnumToString(navData.NavigationItem);
                children.Add(navData);
            }

            // The null section label leaves the toolbar header without text.
            _toolbarNavigationMap.Add(new NavigationData(null, children));
        }

        /// <summary>
        /// Searches only the top level, which holds section headers. Since a header copies its
        /// first child's NavigationItem, this finds the section whose first item matches, or
        /// returns null.
        /// </summary>
        public NavigationData GetSideBarNavDataByNavItem(ENavigationItem item)
        {
            foreach (var menuNavData in SidebarNavigationMap)
            {
                if (menuNavData.NavigationItem == item)
                    return menuNavData;
            }
            return null;
        }

        /// <summary>
        /// Depth first, parent before children, and the first match wins. Reading Children on a
        /// leaf creates an empty collection, which ends the recursion. In the default sidebar,
        /// searching for Configuration returns the header rather than the child.
        /// </summary>
        public NavigationData GetSideBarNavDataByNavItem(ObservableCollection<NavigationData> navigationMap, ENavigationItem item)
        {
            foreach (var menuNavData in navigationMap)
            {
                if (menuNavData.NavigationItem == item)
                    return menuNavData;

                var foundNavData= GetSideBarNavDataByNavItem(menuNavData.Children, item);
                if (foundNavData != null)
                    return foundNavData;
            }

            return null;
        }

        /// <summary>
        /// Matches on a CommandPayload's NavCommand; other nodes are skipped but their children are
        /// still searched. Searching the menubar for NewDocument returns the File header, which
        /// shares the NewDocument item's payload, before it reaches the item itself.
        /// </summary>
        public static NavigationData GetNavDataByNavCommand(ObservableCollection<NavigationData> navigationMap, ENavigationCommand navCommand)
        {
            foreach (var menuNavData in navigationMap)
            {
                var itemCommandPayload = menuNavData.payload as CommandPayload;
                if (itemCommandPayload != null && itemCommandPayload.NavCommand == navCommand)
                    return menuNavData;

                var foundNavData = GetNavDataByNavCommand(menuNavData.Children, navCommand);
                if (foundNavData != null)
                    return foundNavData;
            }

            return null;
        }

        /// <summary>
        /// Recurse the provided navigationObservableCollection to find the
        /// parent (navigationMap) and the childs index within it.
        /// </summary>
        public static NavItemIndexResult GetNavItemIndexResultByNavItem(ObservableCollection<NavigationData> navigationMap, ENavigationItem navItem)
        {
            // Returns the collection that holds the match together with the match's index in it.
            // For example, Configuration in the default sidebar yields the top-level map at index
            // 0, the header.
            foreach (NavigationData menuNavData in navigationMap)
            {
                if (menuNavData.NavigationItem == navItem)
                {
                    var indexResult = new NavItemIndexResult(navigationMap, navigationMap.IndexOf(menuNavData));
                    return indexResult;
                }

                var result = GetNavItemIndexResultByNavItem(menuNavData.Children, navItem);
                if (result != null)
                    return result;
            }
            return null;
        }

        public void ClearNavigationMap()
        {
            // Empties all three collections in place without rebuilding them; a rebuild call is
            // needed to fill them again.
            ToolbarNavigationMap.Clear();
            MenubarNavigationMap.Clear();
            SidebarNavigationMap.Clear();
        }

        /// <summary>
        /// Extracts the LocalizableDescriptionAttribute from an enum value.
        /// </summary>
        private string EnumToString(object value)
        {
            if (value != null)
            {
                // The value's name is looked up as a field of its type. Null, or a value with no
                // matching field such as an undefined enum number, yields an empty string.
                FieldInfo info = value.GetType().GetField(value.ToString());
                if (info != null)
                {
                    LocalizableDescriptionAttribute[] attr = (LocalizableDescriptionAttribute[])info.GetCustomAttributes(
                        typeof(LocalizableDescriptionAttribute), false);

                    // Uses the first LocalizableDescriptionAttribute's Description when it is
                    // non-empty; otherwise the enum name, such as NewDocument, becomes the label.
                    return ((attr.Length > 0) &&
                            (!string.IsNullOrEmpty(attr[0].Description)))
                        ? attr[0].Description
                        : value.ToString();
                }
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Pairs a collection with a position in it, as returned by GetNavItemIndexResultByNavItem.
    /// </summary>
    public class NavItemIndexResult
    {
        public NavItemIndexResult(ObservableCollection<NavigationData> navigationMap, int navIndex)
        {
            this.NavigationMap = navigationMap;
            this.NavigationItemIndex = navIndex;
        }

        public ObservableCollection<NavigationData> NavigationMap { get; set; }
        public int NavigationItemIndex { get; set; }
    }
}
