/*
 * Themed replacement for the standard WPF message box, shown modally through a family of static
 * Show overloads. Every overload forwards to one core Show. That method builds the window,
 * attaches a MessageBoxViewModel as its DataContext, shows it and returns the window's Result.
 * Overloads without a showAgain argument pass a local false and discard the updated flag. The
 * constructor switches the whole process to software rendering, and the core Show sets it back to
 * default once the dialog closes.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;

namespace Common.Dialogs
{
    /// <summary>
    /// Interaction logic for C1MessageBox.xaml
    /// </summary>
    public partial class C1MessageBox : Window
    {
        #region Fields (private)
        /// <summary>
        /// ThreadStatic gives each thread its own slot, so boxes shown from different threads do
        /// not overwrite each other's reference. The slot holds the most recently created box on
        /// that thread.
        /// </summary>
        [ThreadStatic]
        private static C1MessageBox _messageBox;
        #endregion Fields (private)

        #region Constructors
        public C1MessageBox()
        {
            // avoids terminal services issue with hardware transparency
            RenderOptions.ProcessRenderMode = RenderMode.SoftwareOnly;
            InitializeComponent();
        }
        #endregion Constructors

        #region Properties (public)
        /// <summary>
        /// Read by the core Show after the window closes. If nothing assigns it, it keeps its
        /// default of MessageBoxResult.None.
        /// </summary>
        public MessageBoxResult Result { get; set; }
        #endregion Properties (public)

        #region Methods (public static)
        /// <summary>
        /// Overloads that show only an OK button default the result to OK. Overloads that take a
        /// button choice default it to None unless a defaultResult is passed.
        /// </summary>
        public static MessageBoxResult Show(string message)
        {
            bool showAgain = false;
            return Show(null, message, string.Empty, MessageBoxButton.OK, MessageBoxImage.None,
                string.Empty, MessageBoxResult.OK, ref showAgain);
        }
        /// <summary>
        /// The ref variants let the view model change showAgain. The caller's variable receives the
        /// final value after the dialog closes.
        /// </summary>
        public static MessageBoxResult Show(string message, ref bool showAgain)
        {
            return Show(null, message, string.Empty, MessageBoxButton.OK, MessageBoxImage.None,
                string.Empty, MessageBoxResult.OK, ref showAgain);
        }
        public static MessageBoxResult Show(string message, string title)
        {
            bool showAgain = false;
            return Show(null, message, title, MessageBoxButton.OK, MessageBoxImage.None,
                string.Empty, MessageBoxResult.OK, ref showAgain);
        }
        public static MessageBoxResult Show(string message, string title, ref bool showAgain)
        {
            return Show(null, message, title, MessageBoxButton.OK, MessageBoxImage.None,
                string.Empty, MessageBoxResult.OK, ref showAgain);
        }
        public static MessageBoxResult Show(Window owner, string message)
        {
            bool showAgain = false;
            return Show(owner, message, string.Empty, MessageBoxButton.OK, MessageBoxImage.None,
                string.Empty, MessageBoxResult.OK, ref showAgain);
        }
        public static MessageBoxResult Show(Window owner, string message, ref bool showAgain)
        {
            return Show(owner, message, string.Empty, MessageBoxButton.OK, MessageBoxImage.None,
                string.Empty, MessageBoxResult.OK, ref showAgain);
        }
        public static MessageBoxResult Show(string message, string title,
            MessageBoxButton button)
        {
            bool showAgain = false;
            return Show(null, message, title, button, MessageBoxImage.None,
                string.Empty, MessageBoxResult.None, ref showAgain);
        }
        public static MessageBoxResult Show(string message, string title,
            MessageBoxButton button, ref bool showAgain)
        {
            return Show(null, message, title, button, MessageBoxImage.None,
                string.Empty, MessageBoxResult.None, ref showAgain);
        }
        public static MessageBoxResult Show(Window owner, string message, string title)
        {
            bool showAgain = false;
            return Show(owner, message, title, MessageBoxButton.OK, MessageBoxImage.None,
                string.Empty, MessageBoxResult.OK, ref showAgain);
        }
        public static MessageBoxResult Show(Window owner, string message, string title, ref bool showAgain)
        {
            return Show(owner, message, title, MessageBoxButton.OK, MessageBoxImage.None,
                 string.Empty, MessageBoxResult.OK, ref showAgain);
        }
        public static MessageBoxResult Show(string message, string title,
            MessageBoxButton button, MessageBoxImage image)
        {
            bool showAgain = false;
            return Show(null, message, title, button, image, string.Empty, MessageBoxResult.None, ref showAgain);
        }
        public static MessageBoxResult Show(string message, string title,
            MessageBoxButton button, MessageBoxImage image, ref bool showAgain)
        {
            return Show(null, message, title, button, image, string.Empty, MessageBoxResult.None, ref showAgain);
        }
        public static MessageBoxResult Show(Window owner, string message, string title, 
            MessageBoxButton button)
        {
            bool showAgain = false;
            return Show(owner, message, title, button, MessageBoxImage.None,
                string.Empty, MessageBoxResult.None, ref showAgain);
        }
        public static MessageBoxResult Show(Window owner, string message, string title,
           MessageBoxButton button, ref bool showAgain)
        {
            return Show(owner, message, title, button, MessageBoxImage.None,
                string.Empty, MessageBoxResult.None, ref showAgain);
        }
        public static MessageBoxResult Show(string message, string title,
            MessageBoxButton button, MessageBoxImage image,
            MessageBoxResult defaultResult)
        {
            bool showAgain = false;
            return Show(null, message, title, button, image, string.Empty, defaultResult, ref showAgain);
        }
        public static MessageBoxResult Show(string message, string title,
            MessageBoxButton button, MessageBoxImage image, MessageBoxResult defaultResult,
            ref bool showAgain)
        {
            return Show(null, message, title, button, image, string.Empty, defaultResult, ref showAgain);
        }
        public static MessageBoxResult Show(Window owner, string message,
            string title, MessageBoxButton button, MessageBoxImage image)
        {
            bool showAgain = false;
            return Show(owner, message, title, button, image, string.Empty,
                MessageBoxResult.None, ref showAgain);
        }
        public static MessageBoxResult Show(Window owner, string message,
            string title, MessageBoxButton button, MessageBoxImage image,
            ref bool showAgain)
        {
            return Show(owner, message, title, button, image, string.Empty,
                MessageBoxResult.None, ref showAgain);
        }
        public static MessageBoxResult Show(Window owner, string message,
            string title, MessageBoxButton button, MessageBoxImage image,
            MessageBoxResult defaultResult)
        {
            bool showAgain = false;
            return Show(owner, message, title, button, image, string.Empty,
                defaultResult, ref showAgain);
        }
        public static MessageBoxResult Show(Window owner, string message,
            string title, MessageBoxButton button, MessageBoxImage image,
            MessageBoxResult defaultResult, ref bool showAgain)
        {
            return Show(owner, message, title, button, image, string.Empty,
                defaultResult, ref showAgain);
        }
        /// <summary>
        /// This overload and the next take defaultResult before details, the reverse of the core
        /// overload, and swap them when forwarding. The different order is what lets both
        /// signatures exist side by side.
        /// </summary>
        public static MessageBoxResult Show(Window owner, string message,
            string title, MessageBoxButton button, MessageBoxImage image,
            MessageBoxResult defaultResult, string details)
        {
            bool showAgain = false;
            return Show(owner, message, title, button, image, details, defaultResult, ref showAgain);
        }
        public static MessageBoxResult Show(Window owner, string message,
            string title, MessageBoxButton button, MessageBoxImage image,
            MessageBoxResult defaultResult, string details, ref bool showAgain)
        {
            return Show(owner, message, title, button, image, details, defaultResult, ref showAgain);
        }
        public static MessageBoxResult Show(Window owner, string message,
            string title, MessageBoxButton button, MessageBoxImage image,
            string details, MessageBoxResult defaultResult, ref bool showAgain)
        {
            // Returns None without showing anything when no WPF Application object exists.
            if(Application.Current == null)
                return MessageBoxResult.None;

            // A new window is built for each call, because WPF cannot show a window again once it
            // has been closed.
            _messageBox = new C1MessageBox();
            _messageBox.Owner = owner;
            // A null owner falls back to the application's main window, so the box is owned by it
            // and stays above it.
            if (_messageBox.Owner == null)
                _messageBox.Owner = Application.Current.MainWindow;
            MessageBoxViewModel viewModel = new MessageBoxViewModel(_messageBox, title,
                message, details, button, image, defaultResult, showAgain);
            _messageBox.DataContext = viewModel;
            // Blocks until the window closes, whether through CloseCommandHandler or some other
            // way.
            _messageBox.ShowDialog();
            // restore shared rendering process
            RenderOptions.ProcessRenderMode = RenderMode.Default;
            // Copies back the view model's ShowAgain value, which started as the caller's value.
            showAgain = viewModel.ShowAgain;
            return _messageBox.Result;
        }
        #endregion Methods (public static)

        #region Event Handlers (private)
        /// <summary>
        /// Only closes the window. Result stays at whatever other code set before this point.
        /// </summary>
        private void CloseCommandHandler(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }
        #endregion Event Handlers (private)

        #region Methods (protected)
        /// <summary>
        /// Removes the window icon once the native window handle exists, the earliest point at
        /// which a change that needs the handle can be applied.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            IconHelper.RemoveIcon(this);
        }
        #endregion Methods (protected)
    }   // end of class C1MessageBox
}
