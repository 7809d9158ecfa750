/*
 * Code-behind for a WPF user control that links two device trees to a ChatConfigurationVM taken
 * from the DataContext. When the DataContext changes, it subscribes to three view-model events.
 * Two of those events refresh a tree, and the third shows an error dialog. Dispose detaches the
 * handlers and clears the DataContext. Focus and selection handlers deselect configs in the other
 * collection and push the chosen tree node into the view model's SelectedItem.
 */
using ChatConfiguration.ViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Linq;

namespace ChatConfiguration.View
{
    /// <summary>
    ///     Logica de interactiune pentru ChatConfigurationView.xaml
    /// </summary>
    public partial class ChatConfigurationView : UserControl, System.IDisposable
    {
        public ChatConfigurationView()
        {
            InitializeComponent();
        }

        public void Dispose()
        {
            // It detaches the same handlers that UserControl_DataContextChanged attached. Clearing
            // DataContext afterwards makes ViewModel null, so a second Dispose call does nothing.
            if (Application.Current != null && ViewModel != null)
            {
                ViewModel.AddOrRemovePresetEvent -= ViewModel_AddOrRemovePresetEvent;
                ViewModel.C1ConfigChangeEvent -= ViewModel_C1ConfigChangeEvent;
                ViewModel.CheckForUpdatesEvent -= ViewModel_CheckForUpdatesEvent;
                DataContext = null;
            }
        }

        public ChatConfigurationVM ViewModel
        {
            get { return DataContext as ChatConfigurationVM; }
        }

        private void DevicesTree_OnSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            propertiesGbx.Focus();
            var tree = sender as TreeView;
            var chatVm = DataContext as ChatConfigurationVM;

            if (chatVm != null)
            {
                var item = tree.SelectedItem as ConfigVM;
                if (item != null)
                {
                    // A selection in any tree other than C1DevicesTree deselects the first
                    // selected C1 config. Only one is cleared, because FirstOrDefault stops at the
                    // first match.
                    if (tree.Name != "C1DevicesTree")
                    {
                        var c1Item = chatVm.C1Configs.SelectMany(p => p.ConfigVms).FirstOrDefault(o => o.IsSelected);
                        if (c1Item != null) c1Item.IsSelected = false;
                    }
                    chatVm.SelectedItem = tree.SelectedItem;
                }
                else
                {
                    // If the selected node is not a ConfigVM, or nothing is selected, the view
                    // model's SelectedItem is cleared.
                    chatVm.SelectedItem = null;
                }
            }
        }

        private void DevicesTree_GotFocus(object sender, RoutedEventArgs e)
        {
            var context = DataContext as ChatConfigurationVM;
            foreach (var config in context.C1Configs.SelectMany(p => p.ConfigVms))
            {
                if (config.IsSelected) config.IsSelected = false;
                // UpdateLayout runs inside the loop, once for each C1 config, whether or not that
                // config was selected.
                C1DevicesTree.UpdateLayout();
            }
        }

        private void C1DevicesTree_GotFocus(object sender, RoutedEventArgs e)
        {
            var context = DataContext as ChatConfigurationVM;
            foreach (var config in context.UserConfigs.SelectMany(p => p.ConfigVms))
            {
                if (config.IsSelected) config.IsSelected = false;
            }
            C1DevicesTree.UpdateLayout();
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Handlers are attached each time the DataContext becomes a ChatConfigurationVM, and
            // they are detached only in Dispose.
            if (ViewModel != null)
            {
                ViewModel.AddOrRemovePresetEvent += ViewModel_AddOrRemovePresetEvent;
                ViewModel.C1ConfigChangeEvent += ViewModel_C1ConfigChangeEvent;
                ViewModel.CheckForUpdatesEvent += ViewModel_CheckForUpdatesEvent;
            }
        }

        private void ViewModel_CheckForUpdatesEvent(object sender, System.EventArgs e)
        {
            // The view model passes an exception as the sender. Any other sender shows no dialog.
            var error = sender as System.Exception;
            if (error != null) Common.Dialogs.C1MessageBox.Show(Application.Current.MainWindow, error.Message, Properties.Resources.CHECK_FOR_UPDATES);
        }

        private void ViewModel_C1ConfigChangeEvent(object sender, System.EventArgs e)
        {
            // Items.Refresh rebuilds the C1 tree's view of its bound items so that the changed
            // configs are shown.
            C1DevicesTree.Items.Refresh();
        }

        private void ViewModel_AddOrRemovePresetEvent(object sender, System.EventArgs e)
        {
            DevicesTree.Items.Refresh();
        }
    }
}
