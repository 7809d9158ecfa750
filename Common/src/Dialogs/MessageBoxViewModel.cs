/*
 * Builds the state a WPF message box window binds to: title, message, optional detail text, a
 * system icon, and which buttons are shown and which one is the default. The constructor maps the
 * standard MessageBoxButton, MessageBoxImage and MessageBoxResult values onto Visibility and
 * boolean properties, and most of these raise PropertyChanged only when their value really
 * changes. Each button command is created on first read; when run, it writes a MessageBoxResult
 * into the C1MessageBox passed to the constructor and then closes it. The IconUtilities extension
 * turns a System.Drawing icon into a WPF ImageSource through a GDI bitmap handle, which it frees
 * itself.
 */
using System;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Drawing;
using System.ComponentModel;
using System.Windows;

namespace Common.Dialogs 
{
    /// <summary>
    /// The MessageBox View's View Model
    /// </summary>
    public class MessageBoxViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the bound properties; they are written only through the property
        /// setters so that PropertyChanged is raised for each change.
        /// </summary>
        private string _title;
        private string _message;
        private string _innerMessageDetails;
        /// <summary>
        /// A non-null image also switches _imageVisibility to Visible, because the
        /// MessageImageSource setter keeps the two in step.
        /// </summary>
        private ImageSource _messageImageSource;
        private bool _isYesDefault;
        private bool _isNoDefault;
        private bool _isOkDefault;
        private bool _isCancelDefault;

        /// <summary>
        /// These start at the Visibility default, which is Visible, so every button shows until
        /// SetButtonVisibility collapses the ones the chosen MessageBoxButton does not use.
        /// </summary>
        private Visibility _yesNoVisibility;
        private Visibility _cancelVisibility;
        private Visibility _okVisibility;
        private Visibility _imageVisibility;
        private Visibility _showDetails;
        
        /// <summary>
        /// Created lazily by the command getters and cached, so each read returns the same command
        /// instance.
        /// </summary>
        private ICommand _yesCommand;
        private ICommand _noCommand;
        private ICommand _cancelCommand;
        private ICommand _okCommand;

        /// <summary>
        /// The window whose Result the commands set and which they close; it is assigned in the
        /// constructor after the visibility and image setup, and the commands read it only when
        /// they run.
        /// </summary>
        private C1MessageBox _view;

        /// <summary>
        /// The PropertyChanged event handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The Title to be displayed on the MessageBox
        /// </summary>
        public string Title
        {
            get { return _title; }
            set
            {
                // Skipping equal values avoids raising PropertyChanged when nothing has changed;
                // the other simple setters follow the same rule.
                if (_title != value)
                {
                    _title = value;
                    NotifyPropertyChange("Title");
                }
            }
        }

        /// <summary>
        /// The Message to be displayed on the MessageBox
        /// </summary>
        public string Message
        {
            get { return _message; }
            set
            {
                if (_message != value)
                {
                    _message = value;
                    NotifyPropertyChange("Message");
                }
            }
        }

        /// <summary>
        /// The InnerMessageDetails to be displayed on the MessageBox
        /// </summary>
        public string InnerMessageDetails
        {
            get { return _innerMessageDetails; }
            set
            {
                if (_innerMessageDetails != value)
                {
                    _innerMessageDetails = value;
                    NotifyPropertyChange("InnerMessageDetails");
                }
            }
        }

        /// <summary>
        /// The icon to be displayed on the MessageBox
        /// </summary>
        public ImageSource MessageImageSource
        {
            get { return _messageImageSource; }
            set 
            { 
                // Unlike the other setters, this one has no equality check, so assigning the same
                // image still raises the event and re-evaluates ImageVisibility.
                _messageImageSource = value;
                NotifyPropertyChange("MessageImageSource");
                // Keeps the icon area in step with the image: for example, null collapses it and a
                // system icon makes it Visible.
                if (_messageImageSource != null)
                {
                    ImageVisibility = Visibility.Visible;
                }
                else
                {
                    ImageVisibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Identifies if the button Yes is the default selected button
        /// </summary>
        public bool IsYesDefault
        {
            get { return _isYesDefault; }
            set
            {
                if (_isYesDefault != value)
                {
                    _isYesDefault = value;
                    NotifyPropertyChange("IsYesDefault");
                }
            }
        }

        /// <summary>
        /// Identifies if the button No is the default selected button
        /// </summary>
        public bool IsNoDefault
        {
            get { return _isNoDefault; }
            set
            {
                if (_isNoDefault != value)
                {
                    _isNoDefault = value;
                    NotifyPropertyChange("IsNoDefault");
                }
            }
        }

        /// <summary>
        /// Identifies if the button Ok is the default selected button
        /// </summary>
        public bool IsOkDefault
        {
            get { return _isOkDefault; }
            set
            {
                if (_isOkDefault != value)
                {
                    _isOkDefault = value;
                    NotifyPropertyChange("IsOkDefault");
                }
            }
        }

        /// <summary>
        /// Identifies if the button Cancel is the default selected button
        /// </summary>
        public bool IsCancelDefault
        {
            get { return _isCancelDefault; }
            set
            {
                if (_isCancelDefault != value)
                {
                    _isCancelDefault = value;
                    NotifyPropertyChange("IsCancelDefault");
                }
            }
        }

        /// <summary>
        /// Yes/No buttons visibility
        /// </summary>
        public Visibility YesNoVisibility
        {
            get { return _yesNoVisibility; }
            set
            {
                if (_yesNoVisibility != value)
                {
                    _yesNoVisibility = value;
                    NotifyPropertyChange("YesNoVisibility");
                }
            }
        }

        /// <summary>
        /// Cancel button visibility
        /// </summary>
        public Visibility CancelVisibility
        {
            get { return _cancelVisibility; }
            set
            {
                if (_cancelVisibility != value)
                {
                    _cancelVisibility = value;
                    NotifyPropertyChange("CancelVisibility");
                }
            }
        }

        /// <summary>
        /// Ok button visibility
        /// </summary>
        public Visibility OkVisibility
        {
            get { return _okVisibility; }
            set
            {
                if (_okVisibility != value)
                {
                    _okVisibility = value;
                    NotifyPropertyChange("OkVisibility");
                }
            }
        }

        /// <summary>
        /// Image visibility
        /// </summary>
        public Visibility ImageVisibility
        {
            get { return _imageVisibility; }
            set
            {
                if (_imageVisibility != value)
                {
                    _imageVisibility = value;
                    NotifyPropertyChange("ImageVisibility");
                }
            }
        }

        /// <summary>
        /// ShowDetails visibility
        /// </summary>
        public Visibility ShowDetails
        {
            get { return _showDetails; }
            set
            {
                if (_showDetails != value)
                {
                    _showDetails = value;
                    NotifyPropertyChange("ShowDetails");
                }
            }
        }

        /// <summary>
        /// Identifies if the Message is asking for the user to choose if the MessageBox is valid to show again
        /// </summary>
        public bool ShowAgain { get; set; }

        /// <summary>
        /// ShowAgain visibility
        /// </summary>
        public Visibility ShowAgainVisibility { get; set; }

        /// <summary>
        /// Yes Button command to handle result
        /// </summary>
        public ICommand YesCommand
        {
            get
            {
                // Built on the first read only; later reads return the cached command.
                if (_yesCommand == null)
                {
                    _yesCommand = new DelegateCommand(() => 
                        {
                            // Result is stored before Close so the window already holds the user's
                            // choice when it closes; NoCommand, CancelCommand and OkCommand follow
                            // the same order with their own results.
                            _view.Result = MessageBoxResult.Yes;

                            _view.Close();
                        });
                }

                return _yesCommand;
            }
        }

        /// <summary>
        /// No Button command to handle result
        /// </summary>
        public ICommand NoCommand
        {
            get
            {
                if (_noCommand == null)
                {
                    _noCommand = new DelegateCommand(() =>
                        {
                            _view.Result = MessageBoxResult.No;

                            _view.Close();
                        });
                }

                return _noCommand;
            }
        }

        /// <summary>
        /// Cancel Button command to handle result
        /// </summary>
        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                {
                    _cancelCommand = new DelegateCommand(() =>
                        {
                            _view.Result = MessageBoxResult.Cancel;

                            _view.Close();
                        });
                }

                return _cancelCommand;
            }
        }

        /// <summary>
        /// Ok Button command to handle result
        /// </summary>
        public ICommand OkCommand
        {
            get
            {
                if (_okCommand == null)
                {
                    _okCommand = new DelegateCommand(() =>
                        {
                            _view.Result = MessageBoxResult.OK;

                            _view.Close();
                        });
                }

                return _okCommand;
            }
        }

        /// <summary>
        /// Initialize a new instance of the MessageBoxViewModel class
        /// </summary>
        /// <param name="view">View</param>
        /// <param name="title">The MessageBox title</param>
        /// <param name="message">The MessageBox message</param>
        /// <param name="innerMessage">The inner details message</param>
        /// <param name="button">The MessageBoxButton containing the buttons displayed in the MessageBox</param>
        /// <param name="image">The MessageBoxImage containing the icon displayed in the MessageBox</param>
        /// <param name="defaultResult">The MessageBoxResult to be selected by default</param>
        /// <param name="showAgain">Flag indicating if the currect MessageBox can be redisplayed</param>
        public MessageBoxViewModel(C1MessageBox view, string title, string message, string innerMessage,
            MessageBoxButton button, MessageBoxImage image, MessageBoxResult defaultResult, bool showAgain)
        {
            // Going through the setters raises PropertyChanged, but nothing is normally subscribed
            // yet, so NotifyPropertyChange finds no handler and does nothing.
            Title = title;
            Message = message;
            InnerMessageDetails = innerMessage;
            // ShowAgain and ShowAgainVisibility are plain auto-properties that raise no change
            // notification, so their values are fixed here before any binding reads them.
            ShowAgain = showAgain;
            if (ShowAgain)
            {
                ShowAgainVisibility = Visibility.Visible;
            }
            else
            {
                ShowAgainVisibility = Visibility.Collapsed;
            }
            // Must run after InnerMessageDetails is set, because it also decides ShowDetails from
            // that text.
            SetButtonVisibility(button);
            SetImageSource(image);
            _view = view;

            // Runs on a fresh instance where all four default flags are false, so at most one of
            // them ends up true.
            SetDefaultResult(defaultResult);
        }

        private void NotifyPropertyChange(string property)
        {
            // PropertyChanged is null while no handler is attached, so the event is raised only
            // when something listens.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }

        private void SetButtonVisibility(MessageBoxButton buttonOption)
        {
            // Only collapses buttons; those left alone keep their default Visible value. For
            // example, OK collapses Cancel and Yes/No, leaving only the OK button shown.
            switch (buttonOption)
            {
                case MessageBoxButton.YesNoCancel:
                    OkVisibility = Visibility.Collapsed;
                    break;
                case MessageBoxButton.YesNo:
                    // Chained assignment: OkVisibility is set to Collapsed first, then
                    // CancelVisibility gets the same value.
                    CancelVisibility = OkVisibility = Visibility.Collapsed;
                    break;
                case MessageBoxButton.OKCancel:
                    YesNoVisibility = Visibility.Collapsed;
                    break;
                case MessageBoxButton.OK:
                    CancelVisibility = YesNoVisibility = Visibility.Collapsed;
                    break;
                // Any other value hides all three button groups, leaving the message box with no
                // buttons.
                default:
                    YesNoVisibility = CancelVisibility = OkVisibility = Visibility.Collapsed;
                    break;
            }

            // Shows the details area only when there is detail text; both null and an empty string
            // collapse it.
            if (string.IsNullOrEmpty(InnerMessageDetails))
            {
                ShowDetails = Visibility.Collapsed;
            }
            else
            {
                ShowDetails = Visibility.Visible;
            }
        }

        private void SetDefaultResult(MessageBoxResult defaultResult)
        {
            // MessageBoxResult.None and any other value fall through to default, so no button is
            // marked as the default.
            switch (defaultResult)
            {
                case MessageBoxResult.Cancel:
                    IsCancelDefault = true;
                    break;
                case MessageBoxResult.No:
                    IsNoDefault = true;
                    break;
                case MessageBoxResult.OK:
                    IsOkDefault = true;
                    break;
                case MessageBoxResult.Yes:
                    IsYesDefault = true;
                    break;
                default:
                    break;
            }
        }

        private void SetImageSource(MessageBoxImage image)
        {
            switch (image)
            {
                // In MessageBoxImage, Information shares its value with Asterisk, Warning with
                // Exclamation, and Error and Stop with Hand, so callers using those names land in
                // these cases.
                case MessageBoxImage.Asterisk:
                    MessageImageSource = SystemIcons.Information.ToImageSource();
                    break;
                case MessageBoxImage.Exclamation:
                    MessageImageSource = SystemIcons.Warning.ToImageSource();
                    break;
                case MessageBoxImage.Hand/*Error*/:
                    MessageImageSource = SystemIcons.Error.ToImageSource();
                    break;
                // Leaves MessageImageSource null and collapses the image directly rather than
                // going through the MessageImageSource setter.
                case MessageBoxImage.None:
                    ImageVisibility = Visibility.Collapsed;
                    break;
                case MessageBoxImage.Question:
                    MessageImageSource = SystemIcons.Question.ToImageSource();
                    break;
                // Assigning null goes through the setter, which also collapses ImageVisibility.
                default:
                    MessageImageSource = null;
                    break;
            }
        }
    }

    /// <summary>
    /// Holds the ToImageSource extension method that SetImageSource calls on the SystemIcons
    /// values.
    /// </summary>
    internal static class IconUtilities
    {
        /// <summary>
        /// SetLastError lets the parameterless Win32Exception below pick up the Windows error code
        /// if DeleteObject fails.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll", SetLastError = true)]
        private static extern bool DeleteObject(IntPtr hObject);

        // This function converts any icon to an image to be displayed on the MessageBox
        public static ImageSource ToImageSource(this Icon icon)
        {
            // GetHbitmap creates a GDI bitmap handle from the icon's bitmap; the handle is not
            // managed by the runtime and must be released with DeleteObject.
            IntPtr bitmapPointer = icon.ToBitmap().GetHbitmap();
            // A null palette, Int32Rect.Empty for the whole bitmap and empty size options give a
            // WPF bitmap of the full image at its own size; the handle is no longer needed once
            // this returns.
            ImageSource imageReference = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                bitmapPointer,
                IntPtr.Zero,
                Int32Rect.Empty,
                BitmapSizeOptions.FromEmptyOptions()); 

           // Frees the GDI handle before returning; a failed delete is reported as a
           // Win32Exception carrying the last Windows error.
           if (!DeleteObject(bitmapPointer))
           {
               throw new System.ComponentModel.Win32Exception();
           }

           return imageReference;
        }
    }
}
