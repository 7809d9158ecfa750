using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace PrivaRix
{
    public delegate void RangeMouseChangeDelegate(object sender, RangeIsMouseChangeEventArgs e);

    /// <summary>
    /// Value-based twin of IndexRangeSlider: one slider sets RangeMin and one sets RangeMax, both
    /// within Minimum and Maximum. RangeMin is kept at or below RangeMax.
    /// </summary>
    public class RangeSlider : UserControl
    {
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double), typeof(RangeSlider), new FrameworkPropertyMetadata(0.0));
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(double), typeof(RangeSlider), new FrameworkPropertyMetadata(10.0));
        public static readonly DependencyProperty RangeMinProperty = DependencyProperty.Register("RangeMin", typeof(double), typeof(RangeSlider),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnRangeMinChange, CoerceRangeMin));
        public static readonly DependencyProperty RangeMaxProperty = DependencyProperty.Register("RangeMax", typeof(double), typeof(RangeSlider),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnRangeMaxChange, CoerceRangeMax));
        public static readonly RoutedEvent IsMouseChangeEvent = EventManager.RegisterRoutedEvent("RangeIsMouseChange", RoutingStrategy.Bubble, typeof(RangeMouseChangeDelegate), typeof(RangeSlider));

        public RangeSlider()
        {
            StackPanel panel = new StackPanel();
            panel.Children.Add(CreateSlider(RangeMinProperty, EMinMax.Min));
            panel.Children.Add(CreateSlider(RangeMaxProperty, EMinMax.Max));
            Content = panel;
        }

        [Category("Common Properties")]
        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        [Category("Common Properties")]
        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        [Category("Common Properties")]
        public double RangeMin
        {
            get { return (double)GetValue(RangeMinProperty); }
            set { SetValue(RangeMinProperty, value); }
        }

        [Category("Common Properties")]
        public double RangeMax
        {
            get { return (double)GetValue(RangeMaxProperty); }
            set { SetValue(RangeMaxProperty, value); }
        }

        internal bool IsMouseChange { get; set; }

        public event RangeMouseChangeDelegate RangeIsMouseChange
        {
            add { AddHandler(IsMouseChangeEvent, value); }
            remove { RemoveHandler(IsMouseChangeEvent, value); }
        }

        private static void OnRangeMinChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(RangeMaxProperty);
        }

        private static void OnRangeMaxChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(RangeMinProperty);
        }

        /// <summary>
        /// RangeMin never passes RangeMax: with RangeMax 5, a RangeMin of 8 becomes 5.
        /// </summary>
        private static object CoerceRangeMin(DependencyObject d, object value)
        {
            RangeSlider slider = (RangeSlider)d;
            return (double)value > slider.RangeMax ? slider.RangeMax : value;
        }

        private static object CoerceRangeMax(DependencyObject d, object value)
        {
            RangeSlider slider = (RangeSlider)d;
            return (double)value < slider.RangeMin ? slider.RangeMin : value;
        }

        private Slider CreateSlider(DependencyProperty rangeProperty, EMinMax minMax)
        {
            Slider slider = new Slider();
            slider.SetBinding(Slider.MinimumProperty, new Binding("Minimum") { Source = this });
            slider.SetBinding(Slider.MaximumProperty, new Binding("Maximum") { Source = this });
            slider.SetBinding(Slider.ValueProperty, new Binding(rangeProperty.Name) { Source = this, Mode = BindingMode.TwoWay });
            slider.PreviewMouseDown += (s, e) => OnIsMouseChange(e, true, minMax);
            slider.PreviewMouseUp += (s, e) => OnIsMouseChange(e, false, minMax);
            return slider;
        }

        private void OnIsMouseChange(MouseButtonEventArgs e, bool isMouseChange, EMinMax minMax)
        {
            if (e.ChangedButton != MouseButton.Left)
                return;

            IsMouseChange = isMouseChange;
            RangeIsMouseChangeEventArgs args = new RangeIsMouseChangeEventArgs(this, minMax);
            args.RoutedEvent = IsMouseChangeEvent;
            RaiseEvent(args);
        }
    }

    public class RangeIsMouseChangeEventArgs : RoutedEventArgs
    {
        public RangeIsMouseChangeEventArgs(RangeSlider slider, EMinMax minMax)
            : base(null, slider)
        {
            IsMouseChange = slider.IsMouseChange;
            MinMax = minMax;
        }

        public bool IsMouseChange { get; private set; }

        public EMinMax MinMax { get; private set; }
    }
}
