/*
 * Implements a button with a status indicator, StatusControl, whose background reflects
 * ActiveState, plus an overlay, IndeterminateControl, that Indeterminate shows or hides. The two
 * status brushes can change at any time, but they repaint the indicator only when they match the
 * current state. As an ICommandSource, the button subscribes to the assigned command's
 * CanExecuteChanged and enables or disables itself from CanExecute. It handles RoutedCommand and
 * plain ICommand separately. On a click, button_Click can flip ActiveState when ToggleStatus is
 * set, then runs the command if allowed, and finally raises the bubbling Click routed event.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace PrivaRix
{
    /// <summary>
    /// UserControl for Button with Status indicator.
    /// </summary>
    [DefaultEvent("Click")]
    public partial class StatusButton : UserControl, IPropertyControl, ICommandSource
    {
        #region DependencyProperties

        /// <summary>
        /// Off is the default, but its callback does not run for a default, so StatusControl starts
        /// with its markup background until ActiveState actually changes.
        /// </summary>
        public static DependencyProperty ActiveStateProperty        = DependencyProperty.Register("ActiveState", typeof(ControlsCommon.EActiveState), typeof(StatusButton), new FrameworkPropertyMetadata((ControlsCommon.EActiveState)(ControlsCommon.EActiveState.Off),    OnActiveStateChange));
        /// <summary>
        /// This default brush is created once at registration and is shared by every StatusButton
        /// that keeps the default; the same holds for the active brush below.
        /// </summary>
        public static DependencyProperty InactiveStatusBrushProperty= DependencyProperty.Register("InactiveStatusBrush", typeof(Brush), typeof(StatusButton), new FrameworkPropertyMetadata((Brush)new SolidColorBrush(Color.FromRgb(0x3d, 0x02, 0x02)), OnInactiveStatusBrushChange));
        public static DependencyProperty ActiveStatusBrushProperty  = DependencyProperty.Register("ActiveStatusBrush", typeof(Brush), typeof(StatusButton), new FrameworkPropertyMetadata((Brush)new SolidColorBrush(Colors.Red), OnActiveStatusBrushChange));
        /// <summary>
        /// Only controls the visibility of IndeterminateControl; it does not alter ActiveState or
        /// the indicator background.
        /// </summary>
        public static DependencyProperty IndeterminateProperty      = DependencyProperty.Register("Indeterminate", typeof(Boolean), typeof(StatusButton), new FrameworkPropertyMetadata((Boolean)false, OnIndeterminateChange));
        public static DependencyProperty HasCommProperty            = DependencyProperty.Register("HasComm", typeof(Boolean), typeof(StatusButton), new FrameworkPropertyMetadata((Boolean)false, OnHasCommChange));
        public static DependencyProperty TextProperty               = DependencyProperty.Register("Text", typeof(string), typeof(StatusButton), new FrameworkPropertyMetadata((string)"Button", OnTextChange));
        /// <summary>
        /// When true, each click flips ActiveState between On and Off before any command runs.
        /// </summary>
        public static DependencyProperty ToggleStatusProperty       = DependencyProperty.Register("ToggleStatus", typeof(Boolean), typeof(StatusButton), new FrameworkPropertyMetadata((Boolean)false, OnToggleStatusChange));
        public static DependencyProperty DetailLevelProperty        = DependencyProperty.Register("DetailLevel", typeof(PropertyControlsCommon.EDetailLevel), typeof(StatusButton), new FrameworkPropertyMetadata((PropertyControlsCommon.EDetailLevel)(PropertyControlsCommon.EDetailLevel.High), OnDetailLevelChange));

        /// <summary>
        /// Reassigning Command moves the CanExecuteChanged subscription from the old command to the
        /// new one via OnCommandChanged.
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(StatusButton), new PropertyMetadata((ICommand)null, new PropertyChangedCallback(OnCommandChanged)));
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(Object), typeof(StatusButton), new PropertyMetadata((object)null));
        /// <summary>
        /// Null by default; for a RoutedCommand, a null target makes WPF evaluate and execute
        /// against the element with keyboard focus.
        /// </summary>
        public static readonly DependencyProperty CommandTargetProperty = DependencyProperty.Register("CommandTarget", typeof(IInputElement), typeof(StatusButton), new UIPropertyMetadata((PropertyChangedCallback)null));
        public static DependencyProperty IndeterminateBrushProperty = DependencyProperty.Register("IndeterminateBrush", typeof(Brush), typeof(StatusButton), new FrameworkPropertyMetadata((Brush)ControlsCommon.GetDefaultIndeterminateBrush()));

        #endregion

        /// <summary>
        /// Holds the delegate subscribed to the current command's CanExecuteChanged.
        /// </summary>
        private EventHandler canExecuteChangedHandler;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the StatusButton class.
        /// </summary>
        public StatusButton()
        {
            this.InitializeComponent();
        }

        #endregion

        #region CLR interfaces

        [Category("Common Properties")]
        public ControlsCommon.EActiveState ActiveState
        {
            get { return (ControlsCommon.EActiveState)GetValue(ActiveStateProperty); }
            set { SetValue(ActiveStateProperty, value); }
        }

        /// <summary>
        /// Picks the indicator background from the brush tied to the new state. Unknown values fall
        /// back to the inactive brush.
        /// </summary>
        private static void OnActiveStateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            StatusButton thisControl = sender as StatusButton;

            if (thisControl != null)
            {
                ControlsCommon.EActiveState newActiveState = (ControlsCommon.EActiveState)e.NewValue;

                switch (newActiveState)
                {
                    case ControlsCommon.EActiveState.Off:
                        thisControl.StatusControl.Background     = thisControl.InactiveStatusBrush;
                        break;

                    case ControlsCommon.EActiveState.On:
                        thisControl.StatusControl.Background = thisControl.ActiveStatusBrush;
                        break;

                    // Shows the overlay but leaves the background as it was. Indeterminate stays
                    // true afterwards, even when ActiveState later moves to On or Off, until it is
                    // cleared separately.
                    case ControlsCommon.EActiveState.Indeterminate:
                        thisControl.Indeterminate = true;
                        break;

                    default:
                        thisControl.StatusControl.Background = thisControl.InactiveStatusBrush;
                        break;
                }
            }
        }

        public Brush InactiveStatusBrush
        {
            get { return (Brush)GetValue(InactiveStatusBrushProperty); }
            set { SetValue(InactiveStatusBrushProperty, value); }
        }

        /// <summary>
        /// Stores the brush and repaints only while the state is Off. If ActiveState is On, a new
        /// inactive brush takes effect on the next switch to Off.
        /// </summary>
        private static void OnInactiveStatusBrushChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            StatusButton thisControl = (StatusButton)sender;
            Brush newInactiveBrush = (Brush)e.NewValue;

            if (thisControl.ActiveState == ControlsCommon.EActiveState.Off)
            {
                thisControl.StatusControl.Background = newInactiveBrush;
            }
        }

        public Brush ActiveStatusBrush
        {
            get { return (Brush)GetValue(ActiveStatusBrushProperty); }
            set { SetValue(ActiveStatusBrushProperty, value); }
        }

        /// <summary>
        /// Mirror of the inactive case: repaints only while the state is On.
        /// </summary>
        private static void OnActiveStatusBrushChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            StatusButton thisControl = (StatusButton)sender;
            Brush newActiveBrush = (Brush)e.NewValue;

            if (thisControl.ActiveState == ControlsCommon.EActiveState.On)
            {
                thisControl.StatusControl.Background = newActiveBrush;
            }
        }

        [Category("IPropertyControl")]
        public Boolean Indeterminate
        {
            get { return (Boolean)GetValue(IndeterminateProperty); }
            set { SetValue(IndeterminateProperty, value); }
        }

        /// <summary>
        /// Hidden, unlike Collapsed, keeps the overlay's layout space, so toggling it does not
        /// shift neighbouring elements.
        /// </summary>
        private static void OnIndeterminateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            StatusButton thisControl = sender as StatusButton;
            Boolean state = (Boolean)(e.NewValue);

            if (state == true)
            {
                thisControl.IndeterminateControl.Visibility = Visibility.Visible;
            }
            else
            {
                thisControl.IndeterminateControl.Visibility = Visibility.Hidden;
            }
        }
        
        [Category("IPropertyControl")]
        public Boolean HasComm
        {
            get { return (Boolean)GetValue(HasCommProperty); }
            set { SetValue(HasCommProperty, value); }
        }

        private static void OnHasCommChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        [Category("Common Properties")]
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, (String)value); }
        }

        /// <summary>
        /// Copies the text into LabelControl; the default "Button" is not pushed, so the label
        /// shows its markup content until Text is set.
        /// </summary>
        private static void OnTextChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            StatusButton thisControl = sender as StatusButton;
            thisControl.LabelControl.Content = (String)e.NewValue;
        }

        [Category("Common Properties")]
        public Boolean ToggleStatus
        {
            get { return (Boolean)GetValue(ToggleStatusProperty); }
            set { SetValue(ToggleStatusProperty, value); }
        }

        private static void OnToggleStatusChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        [Category("IPropertyControl")]
        public PropertyControlsCommon.EDetailLevel DetailLevel
        {
            get { return (PropertyControlsCommon.EDetailLevel)GetValue(DetailLevelProperty); }
            set { SetValue(DetailLevelProperty, value); }
        }

        private static void OnDetailLevelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// WPF hands the callback both values, so the old command can be unsubscribed before the
        /// new one is subscribed.
        /// </summary>
        private static void OnCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((StatusButton)d).HookUpCommand((ICommand)(e.OldValue), (ICommand)(e.NewValue));
        }

        /// <summary>
        /// Setting Command to null only unsubscribes; assigning the same command twice raises no
        /// callback, so no duplicate subscription occurs.
        /// </summary>
        private void HookUpCommand(ICommand oldCommand, ICommand newCommand)
        {
            // If oldCommand is not null, then we need to remove the handlers
            if (oldCommand != null)
            {
                RemoveCommand(oldCommand, newCommand);
            }
            AddCommand(oldCommand, newCommand);
        }

        /// <summary>
        /// A fresh delegate for the same method and instance compares equal to the subscribed one,
        /// so this removal detaches the earlier subscription.
        /// </summary>
        private void RemoveCommand(ICommand oldCommand, ICommand newCommand)
        {
            EventHandler handler = this.CanExecuteChanged;
            oldCommand.CanExecuteChanged -= handler;
        }

        /// <summary>
        /// Subscribes only; IsEnabled is not re-evaluated here. The button keeps its current
        /// enabled state until the new command first raises CanExecuteChanged.
        /// </summary>
        private void AddCommand(ICommand oldCommand, ICommand newCommand)
        {
            EventHandler handler = CanExecuteChanged;
            canExecuteChangedHandler = handler;
            if (newCommand != null)
            {
                newCommand.CanExecuteChanged += canExecuteChangedHandler;
                 
            }
        }
    
        /// <summary>
        /// Runs whenever the command reports a change in executability, and drives IsEnabled for
        /// the whole control from CanExecute. A null Command leaves IsEnabled untouched.
        /// </summary>
        private void CanExecuteChanged(object sender, EventArgs e)
        {
            if (this.Command != null)
            {
                RoutedCommand command = this.Command as RoutedCommand;

                // If a RoutedCommand.
                if (command != null)
                {

                    // RoutedCommand needs the target to find a CommandBinding along the route; a
                    // plain ICommand only receives the parameter.
                    if (command.CanExecute(CommandParameter, CommandTarget))
                    {
                        this.IsEnabled = true;
                    }
                    else
                    {
                        this.IsEnabled = false;
                    }
                }
                // If a not RoutedCommand.
                else
                {
                    if (Command.CanExecute(CommandParameter))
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

        public object CommandParameter
        {
            get { return (object)GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public IInputElement CommandTarget
        {
            get { return (IInputElement)GetValue(CommandTargetProperty); }
            set { SetValue(CommandTargetProperty, (IInputElement)value); }
        }

        [Category("IPropertyControl")]
        public Brush IndeterminateBrush
        {
            get { return (Brush)GetValue(IndeterminateBrushProperty); }
            set { SetValue(IndeterminateBrushProperty, (Brush)value); }
        }

        public enum EActiveStatus : byte
        {
            Inactive = 0,
            Active = 1,
        }

        #endregion

        #region Event

        /// <summary>
        /// Routed event ID for the Click routed event.
        /// </summary>
        public static readonly RoutedEvent ClickEvent = EventManager.RegisterRoutedEvent(
            "Click", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(StatusButton));

        /// <summary>Occurs when the control is clicked.</summary>
        public event RoutedEventHandler Click
        {
            // The handlers are stored in WPF's routed-event store, so Click bubbles to ancestors,
            // which can also listen for StatusButton.ClickEvent.
            add { AddHandler(ClickEvent, value); }
            remove { RemoveHandler(ClickEvent, value); }
        }

        /// <summary>
        /// Raises the Click event.
        /// </summary>
        private void RaiseClickEvent()
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(ClickEvent);
            RaiseEvent(newEventArgs);
        }

        /// <summary>
        /// Handles the inner button's click. The order matters: state first, then the command, then
        /// Click, so both the command and Click handlers read the updated ActiveState.
        /// </summary>
        private void button_Click(object sender, RoutedEventArgs e)
        {
            // Anything other than On becomes On, so Indeterminate turns into On. Off turns into
            // On, and On turns into Off.
            if (ToggleStatus)
            {
                if (this.ActiveState == ControlsCommon.EActiveState.On)
                {
                    this.ActiveState = ControlsCommon.EActiveState.Off;
                }
                else
                {
                    this.ActiveState = ControlsCommon.EActiveState.On;
                }
            }

            ICommand command = Command;
            object commandParameter = CommandParameter;
            IInputElement commandTarget = CommandTarget;

            // Executes only when CanExecute allows it, even if the button is enabled; a
            // RoutedCommand that cannot execute is not retried as a plain command.
            RoutedCommand routedCommand = command as RoutedCommand;
            // If a RoutedCommand that can execute on the target
            if (routedCommand != null && routedCommand.CanExecute(commandParameter, commandTarget))
            {
                routedCommand.Execute(commandParameter, commandTarget);
            }
            // If not a RoutedCommand, as a plain command
            else if (routedCommand == null && command != null && command.CanExecute(commandParameter))
            {
                command.Execute(commandParameter);
            }
            // Click is raised whether or not a command executed.
            RaiseClickEvent();
        }

        #endregion
    }
}
