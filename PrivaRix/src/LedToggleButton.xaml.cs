/*
 * A user control with a coloured status indicator, a text label and an indeterminate overlay,
 * which also acts as a WPF command source. Each dependency property's change callback writes
 * straight into a named element: the brushes and ActiveState repaint StatusControl's background,
 * Indeterminate shows or hides IndeterminateControl, and Text fills LabelControl. Assigning
 * Command moves the CanExecuteChanged subscription from the old command to the new one. Each event
 * then re-runs CanExecute to switch the control's IsEnabled. WPF invokes these callbacks only when
 * a value changes, so default values are never pushed into the named elements.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;

namespace PrivaRix
{
    /// <summary>
    /// Interaction logic for LedToggleButton.xaml
    /// </summary>
    public partial class LedToggleButton : System.Windows.Controls.UserControl, ICommandSource
    {
        /// <summary>
        /// Holds the delegate that AddCommand subscribes to the current command's
        /// CanExecuteChanged. It is replaced on every Command change, even when the new command is
        /// null.
        /// </summary>
        private EventHandler canExecuteChangedHandler;

        public LedToggleButton()
        {
            // Creates the named elements (toggleButton, StatusControl, IndeterminateControl,
            // LabelControl) that every property callback below dereferences.
            InitializeComponent();
        }

        /// <summary>
        /// Brush for the indicator while the toggle is not checked. Its callback repaints
        /// immediately only in that state.
        /// </summary>
        public static DependencyProperty InactiveStatusBrushProperty = DependencyProperty.Register("InactiveStatusBrush", typeof(Brush),
                typeof(LedToggleButton),
                new FrameworkPropertyMetadata(new SolidColorBrush(Color.FromRgb(61, 2, 2)),
                new PropertyChangedCallback(OnInactiveStatusBrushChange)));

        public System.Windows.Media.Brush InactiveStatusBrush
        {
            get { return (System.Windows.Media.Brush)GetValue(InactiveStatusBrushProperty); }
            set { SetValue(InactiveStatusBrushProperty, value); }
        }

        private static void OnInactiveStatusBrushChange(System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            LedToggleButton c = (LedToggleButton)sender;
            // IsChecked is a nullable bool. A null (the toggle's third state) counts as unchecked
            // through the ?? false below, so the inactive brush is applied then as well.
            Brush br = (Brush)e.NewValue;

            //if the toggle isn't checked then change indicator color
            if (!(c.toggleButton.IsChecked ?? false))
                c.StatusControl.Background = br;

        }
        //Active status state
        public static DependencyProperty ActiveStatusBrushProperty = DependencyProperty.Register("ActiveStatusBrush", typeof(Brush),
                typeof(LedToggleButton),
                new FrameworkPropertyMetadata(new SolidColorBrush(Colors.Red),
                new PropertyChangedCallback(OnActiveStatusBrushChange)));
        public Brush ActiveStatusBrush
        {
            get { return (Brush)GetValue(ActiveStatusBrushProperty); }
            set { SetValue(ActiveStatusBrushProperty, value); }
        }

        /// <summary>
        /// Mirror of the inactive case: only an IsChecked of exactly true applies the new brush.
        /// When the toggle is false or null, the background is left as it is.
        /// </summary>
        private static void OnActiveStatusBrushChange(System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            LedToggleButton c = (LedToggleButton)sender;
            Brush br = (Brush)e.NewValue;

            //if the toggle is checked then change indicator color
            if (c.toggleButton.IsChecked ?? false)
                c.StatusControl.Background = br;

        }

        /// <summary>
        /// Drives the visibility of IndeterminateControl. Hidden, not Collapsed, is used for false,
        /// so the overlay keeps its layout space and the control does not resize when it toggles.
        /// </summary>
        public static DependencyProperty IndeterminateProperty = DependencyProperty.Register("Indeterminate",
                   typeof(bool), typeof(LedToggleButton),
                                   new FrameworkPropertyMetadata(false,
                new PropertyChangedCallback(OnIndeterminateChange)));
        [Category("IPropertyControl")]
        public bool Indeterminate
        {
            get { return (bool)GetValue(IndeterminateProperty); }
            set { SetValue(IndeterminateProperty, value); }
        }

        private static void OnIndeterminateChange(System.Windows.DependencyObject sender,
            System.Windows.DependencyPropertyChangedEventArgs e)
        {
            LedToggleButton c = sender as LedToggleButton;
            if ((bool)e.NewValue)
                c.IndeterminateControl.Visibility = Visibility.Visible;
            else
                c.IndeterminateControl.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// The default "Button" is only the stored value. Because the callback never runs for a
        /// default, LabelControl shows whatever the XAML gives it until Text is assigned.
        /// </summary>
        public static DependencyProperty TextProperty =
         DependencyProperty.Register("Text", typeof(string), typeof(LedToggleButton),
               new FrameworkPropertyMetadata("Button",
         new PropertyChangedCallback(OnTextChange)));

        [Category("Common Properties")]
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        private static void OnTextChange(System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            LedToggleButton c = sender as LedToggleButton;
            c.LabelControl.Content = (string)e.NewValue;

        }

        public static DependencyProperty DetailLevelProperty = DependencyProperty.Register("DetailLevel", typeof(PropertyControlsCommon.EDetailLevel),
        typeof(LedToggleButton),
        new FrameworkPropertyMetadata(PropertyControlsCommon.EDetailLevel.High, new PropertyChangedCallback(OnDetailLevelChange)));

        [Category("IPropertyControl")]
        public PropertyControlsCommon.EDetailLevel DetailLevel
        {
            get { return (PropertyControlsCommon.EDetailLevel)GetValue(DetailLevelProperty); }
            set { SetValue(DetailLevelProperty, value); }
        }

        private static void OnDetailLevelChange(System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Chooses the indicator brush from the state rather than from toggleButton.IsChecked. The
        /// brush callbacks above look at IsChecked instead, so the two sources can disagree.
        /// </summary>
        public static DependencyProperty ActiveStateProperty =
        DependencyProperty.Register("ActiveState", typeof(ControlsCommon.EActiveState),
        typeof(LedToggleButton),
        new FrameworkPropertyMetadata(ControlsCommon.EActiveState.Off, new PropertyChangedCallback(OnActiveStateChange)));

        [Category("Common Properties")]
        public ControlsCommon.EActiveState ActiveState
        {
            get { return (ControlsCommon.EActiveState)GetValue(ActiveStateProperty); }
            set { SetValue(ActiveStateProperty, value); }
        }

        private static void OnActiveStateChange(System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            var ledToggle_control = sender as LedToggleButton;
            if (ledToggle_control != null)
            {
                // Off and any unnamed enum value (for example an integer cast to EActiveState)
                // paint InactiveStatusBrush, and On paints ActiveStatusBrush. Indeterminate only
                // sets the Indeterminate flag, which shows the overlay and leaves the background
                // unchanged. The On and Off branches never touch that flag, so the overlay stays
                // until Indeterminate is set to false.
                switch ((ControlsCommon.EActiveState)e.NewValue)
                {
                    case ControlsCommon.EActiveState.Off:
                        ledToggle_control.StatusControl.Background = ledToggle_control.InactiveStatusBrush;
                        break;
                    case ControlsCommon.EActiveState.On:
                        ledToggle_control.StatusControl.Background = ledToggle_control.ActiveStatusBrush;
                        break;
                    case ControlsCommon.EActiveState.Indeterminate:
                        ledToggle_control.Indeterminate = true;
                        break;
                    default:
                        ledToggle_control.StatusControl.Background = ledToggle_control.InactiveStatusBrush;
                        break;
                }
            }
        }

        /// <summary>
        /// Changing this property rewires the CanExecuteChanged subscription through
        /// OnCommandChanged and HookUpCommand.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand),
            typeof(LedToggleButton), new PropertyMetadata((ICommand)null,
            new PropertyChangedCallback(OnCommandChanged)));
        public System.Windows.Input.ICommand Command
        {
            get { return (System.Windows.Input.ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        private static void OnCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LedToggleButton c = (LedToggleButton)d;
            c.HookUpCommand((ICommand)e.OldValue, (ICommand)e.NewValue);
        }

        /// <summary>
        /// The old command is unsubscribed before the new one is subscribed. Without that, a
        /// replaced command would keep toggling this control's IsEnabled.
        /// </summary>
        private void HookUpCommand(ICommand oldCommand, ICommand newCommand)
        {
            if (oldCommand!=null)
            {
                  RemoveCommand(oldCommand, newCommand);
            }
            AddCommand(oldCommand, newCommand);
        }
        /// <summary>
        /// A fresh delegate from the same method and target compares equal to the one AddCommand
        /// added, so the -= removes that earlier subscription.
        /// </summary>
        private void RemoveCommand(ICommand oldCommand, ICommand newCommand)
        {
            EventHandler handler = this.CanExecuteChanged;
            oldCommand.CanExecuteChanged -= handler;
        }
        private void AddCommand(ICommand oldCommand, ICommand newCommand)
        {
            EventHandler handler = new EventHandler(this.CanExecuteChanged);
            this.canExecuteChangedHandler = handler;
            if (newCommand != null)
            {
                newCommand.CanExecuteChanged += this.canExecuteChangedHandler;
            }
        }
        /// <summary>
        /// Runs only when the command raises CanExecuteChanged; assigning Command does not call it.
        /// IsEnabled therefore keeps its previous value until the first event. With a null Command
        /// nothing changes. A RoutedCommand is asked through the overload that takes CommandTarget,
        /// so routing can start at that element. Any other ICommand gets only CommandParameter.
        /// </summary>
        private void CanExecuteChanged(object sender, EventArgs e)
        {
            if (this.Command!=null)
            {
                RoutedCommand command = this.Command as RoutedCommand;
                if (command!=null)
                {
                    if (command.CanExecute(this.CommandParameter, this.CommandTarget))
                    {
                        this.IsEnabled = true;
                    }
                    else
                    {
                        this.IsEnabled = false;
                    }
                }
                else
                {
                    if (this.Command.CanExecute(this.CommandParameter))
                    {
                        this.IsEnabled = true;
                    }
                    else
                    {
                        this.IsEnabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Passed to CanExecute. It has no change callback, so changing it does not re-evaluate
        /// IsEnabled until the command raises its next event.
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object),
            typeof(LedToggleButton), new PropertyMetadata((object)null));
        public object CommandParameter
        {
            get { return this.GetValue(CommandParameterProperty); }
            set { this.SetValue(CommandParameterProperty, value); }
        }

        /// <summary>
        /// Used only when Command is a RoutedCommand. When it is null, WPF's
        /// RoutedCommand.CanExecute falls back to the element that has keyboard focus.
        /// </summary>
        public static readonly DependencyProperty CommandTargetProperty =
            DependencyProperty.Register("CommandTarget", typeof(IInputElement),
            typeof(LedToggleButton),
            new UIPropertyMetadata((PropertyChangedCallback)null));
        public IInputElement CommandTarget
        {
            get { return (IInputElement)GetValue(CommandTargetProperty); }
            set { SetValue(CommandTargetProperty, value); }
        }

        /// <summary>
        /// The default brush comes from ControlsCommon.GetDefaultIndeterminateBrush(), evaluated
        /// once at registration. That single instance is the default for every LedToggleButton.
        /// There is no change callback, and none of the code here reads this property.
        /// </summary>
        public static DependencyProperty IndeterminateBrushProperty = DependencyProperty.Register("IndeterminateBrush", typeof(Brush),
        typeof(LedToggleButton),
        new FrameworkPropertyMetadata(ControlsCommon.GetDefaultIndeterminateBrush()));

        [Category("IPropertyControl")]
        public Brush IndeterminateBrush
        {
            get { return (Brush)GetValue(IndeterminateBrushProperty); }
            set { SetValue(IndeterminateBrushProperty, value); }
        }

        private static void OnToggleStatusChange(System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
        }
    }
}
