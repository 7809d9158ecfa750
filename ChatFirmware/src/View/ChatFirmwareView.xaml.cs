using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ChatFirmware.Properties;
using ChatFirmware.ViewModel;

namespace ChatFirmware.View
{
    /// <summary>
    /// Interaction logic for ChatFirmwareView.xaml
    /// </summary>
    public partial class ChatFirmwareView : UserControl, IDisposable
    {
        /// <summary>
        /// Construct firmware view
        /// </summary>
        public ChatFirmwareView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Get the view model object
        /// </summary>
        public ChatFirmwareVM ViewModel
        {
            get { return DataContext as ChatFirmwareVM; }
        }

        public void Dispose()
        {
            // Without a running application, Dispose does nothing.
            if (Application.Current != null)
            {
                if (ViewModel != null)
                {
                    // Detaching stops the view model from calling back into a disposed view.
                    ViewModel.CheckForUpdateEvt -= ViewModel_CheckForUpdateEvt;
                }

                // This raises DataContextChanged again, but ViewModel is then null, so no new
                // check or subscription happens.
                DataContext = null;
            }
        }

        /// <summary>
        /// Handle event when user click on "Apply" button
        /// </summary>
        private void applyBtn_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The row index is the grid's current selection, -1 when none. The progress bar is
            // searched only under this button's own panel, so the bar in the same row is used.
            ViewModel.ApplyBtn_MouseLeftButtonDown(
                                                    sender,
                                                    e,
                                                    localDatagrid.SelectedIndex,
                                                    FindChild<ProgressBar>(((Button)sender).Parent, "pbLocalStatus")
                                                  );
        }

        /// <summary>
        /// Handle event when user click on "Download" button
        /// </summary>
        private void downloadBtn_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The index is -1 when no server row is selected.
            ViewModel.DownloadBtn_MouseLeftButtonDown(
                                                       sender,
                                                       e,
                                                       serverDatagrid.SelectedIndex
                                                     );
        }

        //Find child element of a parent element
        private static T FindChild<T>(DependencyObject parent, string childName)
           where T : DependencyObject
        {

            //Need to confirm if parent is not null
            if (parent == null)
            {
                return null;
            }

            T foundChild = null;

            // This is a depth-first search where the first match wins. It returns null when
            // nothing matches. With an empty name, the first element of type T is returned.
            int childrenCount = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < childrenCount; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                // If the child is not of the request child type child
                var childType = child as T;
                if (childType == null)
                {
                    // recursively drill down the tree
                    foundChild = FindChild<T>(child, childName);

                    // If the child is found, break so we do not overwrite the found child. 
                    if (foundChild != null) break;
                }
                else if (!string.IsNullOrEmpty(childName))
                {
                    //If the child's name is set for search
                    var frameworkElement = child as FrameworkElement;
                    // If the child's name is of the request name
                    if (frameworkElement != null && frameworkElement.Name == childName)
                    {
                        // if the child's name is of the request name
                        foundChild = (T)child;
                        break;
                    }

                    // recursively drill down the tree
                    foundChild = FindChild<T>(child, childName);

                    // If the child is found, break so we do not overwrite the found child. 
                    if (foundChild != null) break;
                }
                else
                {
                    // child element found.
                    foundChild = (T)child;
                    break;
                }
            }

            return foundChild;
        }

        private void TS_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            var TSview = sender as ScrollViewer;

            // A positive Delta scrolls up one line, whatever the wheel distance.
            if (e.Delta > 0)
            { TSview.LineUp(); }
            else
            { TSview.LineDown(); }
            // Marking the event handled keeps outer scroll viewers from scrolling as well.
            e.Handled = true;
        }

        /// <summary>
        /// Check for update firmware on start
        /// </summary>
        private void fwUC_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (ViewModel != null)
            {
                // The check starts before the handler is attached. An event raised during this
                // call reaches no handler from this view.
                ViewModel.CheckForUpdateFirmwareOnStart();
                ViewModel.CheckForUpdateEvt += ViewModel_CheckForUpdateEvt;
            }
        }

        void ViewModel_CheckForUpdateEvt(object sender, EventArgs e)
        {
            // The exception travels as the sender. Any other sender shows nothing.
            Exception ex = sender as Exception;

            if (ex != null)
            {
                Common.Dialogs.C1MessageBox.Show(Application.Current.MainWindow, ex.Message, Properties.Resources.CHECK_FOR_UPDATES);
            }

        }

    }
}
