/*
 * Turns double-clicks on recent files, devices and recent connections into calls on the SelectVM
 * data context, and disposes that context when the view is disposed. Each handler reads the
 * clicked item's content or header and does nothing unless both it and the view model have the
 * expected types.
 */
using static Common.FileMRU;
using Selection.ViewModel;
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace Selection.View
{
    public partial class SelectView : UserControl, IDisposable
    {
        public SelectView()
        {
            InitializeComponent();
        }

        public void Dispose()
        {
            var vm = DataContext as IDisposable;
            if (vm != null)
            {
                vm.Dispose();
                // Cleared only when the context was disposable, so the view stops referring to the
                // disposed object.
                DataContext = null;
            }
        }

        private void MRUListViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var mru = (sender as ListViewItem).Content as RecentFileData;
            var vm = DataContext as SelectVM;
            if (mru != null && vm != null)
            {
                vm.OpenDocument(mru.FilePath);
            }
        }

        private void DeviceTreeViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var info = (sender as TreeViewItem).Header as DeviceInfo;
            var vm = DataContext as SelectVM;
            // Unavailable devices are ignored.
            if (info != null && vm != null && info.IsAvailable)
            {
                vm.Connect(info.DiscoveryDeviceInfo);
            }
        }

        private void LocateButton_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Marking the event handled stops it bubbling up to ancestor handlers.
            e.Handled = true;
        }

        private void RecentDeviceListViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var info = (sender as ListViewItem).Content as RecentConnectInfo;
            var vm = DataContext as SelectVM;
            // Only discovered devices are connected.
            if (info != null && vm != null && info.Discovered)
            {
                vm.Connect(info.DiscoveryDeviceInfo);
            }
        }
    }
}
