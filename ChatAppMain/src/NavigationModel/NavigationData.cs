/*
 * Represents one node of a navigation tree: a section header, a submenu, or a leaf item carrying a
 * payload, each with optional child nodes. The constructor used fixes the node's section type.
 * Only IsSelected and IsEnable raise change notifications, and Navigation sets each Label before
 * the node enters a collection.
 */
using System.Collections.ObjectModel;
using ViewModelSupport;
using ChatAppMain.Enumerations;
using ChatAppMain.Interfaces;

namespace ChatAppMain.NavigationModel
{
    /// <summary>
    /// Defines a NavigationData NavigationMap block node.
    /// </summary>
    public class NavigationData : ViewModelBase
    {
        ENavigationItem _navigationItem = ENavigationItem.None;
        ENavigationItemControl _navigationItemControl = ENavigationItemControl.Default;
        ENavigationSectionType _navigationSectionType;
        string _label;
        ObservableCollection<NavigationData> _children;
        ICommandPayload _payload = null;
        private bool _isSelected = false;
        private bool _isEnable = true;

        public NavigationData(string sectionLabel)
        {
            _navigationSectionType = ENavigationSectionType.Header;
            _label = sectionLabel;
        }

        /// <summary>
        /// Copies the first child's NavigationItem and payload onto the header, so searches and
        /// selectors treat the section like its first item. An empty children collection makes
        /// children[0] throw.
        /// </summary>
        public NavigationData(string sectionLabel,
                              ObservableCollection<NavigationData> children)
            : this(sectionLabel)
        {
            _navigationItem = children[0].NavigationItem;
            _payload = children[0].payload;
            _children = children;
            this.IsEnable = true;
        }

        /// <summary>
        /// Used for submenus. It sets SubHeader and keeps no payload, so command searches skip this
        /// node and look in its children.
        /// </summary>
        public NavigationData(ENavigationItem navigationItem,
                              string submenuLabel,
                              ObservableCollection<NavigationData> children)
        {
            _navigationSectionType = ENavigationSectionType.SubHeader;
            _label = submenuLabel;
            _children = children;
            _navigationItem = navigationItem;
        }
        /// <summary>
        /// Leaf constructor. navigationItemType defaults to Default; RadioButton selects a separate
        /// style in MenuSeparatorStyleSelector.
        /// </summary>
        public NavigationData(ENavigationItem navigationItem,
                              ICommandPayload payload,
                              ENavigationItemControl  navigationItemType = ENavigationItemControl.Default)
        {
            _navigationItem = navigationItem;
            _navigationItemControl = navigationItemType;
            _navigationSectionType = ENavigationSectionType.Item;
            _payload = payload;
        }

        public ENavigationItem NavigationItem
        {
            get { return _navigationItem; }
        }

        public ENavigationItemControl NavigationItemControl
        {
            get { return _navigationItemControl; }
        }

        public ENavigationSectionType NavigationSectionType
        {
            get { return _navigationSectionType; }
        }

        /// <summary>
        /// The list item's displayed text label.
        /// </summary>
        public string Label
        {
            get { return _label; }
            // Setting Label raises no PropertyChanged, so a bound view is not told about a change
            // made after binding.
            set { _label = value; }
        }

        /// <summary>
        /// The list items action or ViewModel payload.
        /// </summary>
        public ICommandPayload payload
        {
            get { return _payload; }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                RaisePropertyChanged("IsSelected");
            }
        }

        public ObservableCollection<NavigationData> Children
        {
            get
            {
                // The collection is created on first read, so Navigation's recursive searches
                // always get a collection rather than null; a leaf gains an empty one once it is
                // read.
                if (_children == null)
                    _children = new ObservableCollection<NavigationData>();
                return _children;
            }
        }

        public bool IsEnable
        {
            get
            {
                return _isEnable;
            }
            set
            {
                _isEnable = value;
                RaisePropertyChanged("IsEnable");
            }
        }
    }
}
