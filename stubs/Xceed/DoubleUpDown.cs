// Stand-in for Xceed.Wpf.Toolkit.DoubleUpDown (Extended WPF Toolkit), which no registry here serves. It holds only
// what PrivaRix's MyDoubleUpDown and its XAML use: Value, Minimum, Maximum, Increment, FormatString and the
// ValueChanged routed event, shown as a text box with up and down buttons.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Xceed.Wpf.Toolkit
{
    public class DoubleUpDown : ContentControl
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double?), typeof(DoubleUpDown),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChange, CoerceValue));
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double?), typeof(DoubleUpDown),
            new FrameworkPropertyMetadata(double.MinValue, OnLimitChange));
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(double?), typeof(DoubleUpDown),
            new FrameworkPropertyMetadata(double.MaxValue, OnLimitChange));
        public static readonly DependencyProperty IncrementProperty = DependencyProperty.Register("Increment", typeof(double?), typeof(DoubleUpDown),
            new FrameworkPropertyMetadata(1.0));
        public static readonly DependencyProperty FormatStringProperty = DependencyProperty.Register("FormatString", typeof(string), typeof(DoubleUpDown),
            new FrameworkPropertyMetadata(string.Empty, OnFormatStringChange));
        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<object>), typeof(DoubleUpDown));

        private readonly TextBox _textBox = new TextBox { MinWidth = 40, VerticalContentAlignment = VerticalAlignment.Center };

        public DoubleUpDown()
        {
            RepeatButton up = new RepeatButton { Content = "\u25B2", FontSize = 6 };
            RepeatButton down = new RepeatButton { Content = "\u25BC", FontSize = 6 };
            up.Click += (s, e) => Step(1);
            down.Click += (s, e) => Step(-1);
            _textBox.LostFocus += (s, e) => CommitText();
            _textBox.KeyDown += (s, e) => { if (e.Key == Key.Enter) CommitText(); };

            UniformGrid buttons = new UniformGrid { Rows = 2, Columns = 1 };
            buttons.Children.Add(up);
            buttons.Children.Add(down);
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(buttons, Dock.Right);
            panel.Children.Add(buttons);
            panel.Children.Add(_textBox);
            Content = panel;
        }

        public double? Value
        {
            get { return (double?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public double? Minimum
        {
            get { return (double?)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public double? Maximum
        {
            get { return (double?)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public double? Increment
        {
            get { return (double?)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }

        public string FormatString
        {
            get { return (string)GetValue(FormatStringProperty); }
            set { SetValue(FormatStringProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<object> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        private static void OnValueChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DoubleUpDown upDown = (DoubleUpDown)d;
            upDown.ShowValue();
            RoutedPropertyChangedEventArgs<object> args = new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue);
            args.RoutedEvent = ValueChangedEvent;
            upDown.RaiseEvent(args);
        }

        // A null value stays null (an empty box); any other value is held within Minimum and Maximum.
        private static object CoerceValue(DependencyObject d, object value)
        {
            DoubleUpDown upDown = (DoubleUpDown)d;
            if (value == null)
                return null;
            double val = (double)value;
            if (upDown.Minimum.HasValue && val < upDown.Minimum.Value)
                return upDown.Minimum.Value;
            if (upDown.Maximum.HasValue && val > upDown.Maximum.Value)
                return upDown.Maximum.Value;
            return val;
        }

        private static void OnLimitChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(ValueProperty);
        }

        private static void OnFormatStringChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DoubleUpDown)d).ShowValue();
        }

        private void Step(int direction)
        {
            Value = (Value ?? 0.0) + direction * (Increment ?? 1.0);
        }

        // Text that does not parse puts the current value back; an empty box clears the value.
        private void CommitText()
        {
            double parsed;
            if (string.IsNullOrWhiteSpace(_textBox.Text))
                Value = null;
            else if (double.TryParse(_textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out parsed))
                Value = parsed;
            ShowValue();
        }

        private void ShowValue()
        {
            _textBox.Text = Value.HasValue ? Value.Value.ToString(FormatString, CultureInfo.CurrentCulture) : string.Empty;
        }
    }
}
