/*
 * Hosts a gain editor made of a slider, a numeric up-down (PART_DoubleUpDownGain) and a label
 * (PART_Label), exposed through dependency properties. Value is kept within Minimum..Maximum by
 * coercion, and Maximum is kept at or above Minimum. A change to Minimum re-coerces Maximum and
 * then Value, and a change to Maximum re-coerces Value. Each change callback copies the new Value,
 * Minimum or Maximum into the up-down. When the up-down changes, its value is run through
 * ControlsCommon.RoundInc with Increment and written back to Value through userControl. With
 * IsChangeOnMouseUp set, a slider drag writes Value only when the mouse button is released.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;

namespace PrivaRix
{
    /// <summary>
    /// Interaction logic for HorizontalGain.xaml
    /// </summary>
    public partial class HorizontalGain : UserControl, IPropertyControl
    {
        /// <summary>
        /// True between the slider's PreviewMouseDown and PreviewMouseUp; during that time a set
        /// IsChangeOnMouseUp holds back writes to Value.
        /// </summary>
        private bool _isMouseDown;

        /// <summary>
        /// Defaults to 0.0 and is clamped by CoerceValue, so the stored effective value always lies
        /// within the current Minimum..Maximum.
        /// </summary>
        public static DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value",
            typeof(double),
            typeof(HorizontalGain),
            new FrameworkPropertyMetadata(0.0, new PropertyChangedCallback(OnValueChange), new CoerceValueCallback(CoerceValue)));

        [Category("Common Properties")]
        public double Value
        {
            get
            {
                return (double)GetValue(ValueProperty);
            }
            set
            {
                SetValue(ValueProperty, value);
            }
        }

        /// <summary>
        /// e.NewValue is the already coerced value, so the up-down always receives the clamped
        /// number and never the raw one that was set.
        /// </summary>
        private static void OnValueChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            HorizontalGain hg = sender as HorizontalGain;
            double oldValue = (double)e.OldValue;
            double newValue = hg.Value;
            hg.OnValueChanged(oldValue, newValue);

            hg.PART_DoubleUpDownGain.Value = (double)e.NewValue;
        }

        protected virtual void OnValueChanged(double oldValue, double newValue)
        {
        }

        /// <summary>
        /// With Minimum -1 and Maximum 10, 12 becomes 10, -3 becomes -1 and 4.5 stays 4.5.
        /// </summary>
        private static object CoerceValue(DependencyObject d, object value)
        {
            HorizontalGain hg = d as HorizontalGain;
            double val = (double)value;

            double maximum = hg.Maximum;
            double minimum = hg.Minimum;

            if (val < minimum)
                return minimum;

            if (val > maximum)
                return maximum;

            return val;
        }

        /// <summary>
        /// Step used by both value-changed handlers when they pass values through
        /// ControlsCommon.RoundInc.
        /// </summary>
        public static DependencyProperty IncrementProperty = DependencyProperty.Register(
            "Increment",
            typeof(double),
            typeof(HorizontalGain),
            new FrameworkPropertyMetadata(0.5));

        [Category("Common Properties")]
        public double Increment
        {
            get
            {
                return (double)GetValue(IncrementProperty);
            }
            set
            {
                SetValue(IncrementProperty, value);
            }
        }

        public static DependencyProperty GainLabelProperty = DependencyProperty.Register(
            "GainLabel",
            typeof(string),
            typeof(HorizontalGain),
            new FrameworkPropertyMetadata("Gain", new PropertyChangedCallback(OnGainLabelChange)));

        [Category("Common Properties")]
        public string GainLabel
        {
            get
            {
                return (string)GetValue(GainLabelProperty);
            }
            set
            {
                SetValue(GainLabelProperty, value);
            }
        }

        /// <summary>
        /// Runs only when the label text actually changes, and then copies it straight into
        /// PART_Label.
        /// </summary>
        private static void OnGainLabelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as HorizontalGain).PART_Label.Content = (string)e.NewValue;
        }

        /// <summary>
        /// Defaults to 10.0 and is coerced so it never sits below Minimum.
        /// </summary>
        public static DependencyProperty MaximumProperty = DependencyProperty.Register(
            "Maximum",
            typeof(double),
            typeof(HorizontalGain),
            new FrameworkPropertyMetadata(10.0, new PropertyChangedCallback(OnMaximumChange), new CoerceValueCallback(CoerceMaximum)));

        [Category("Common Properties")]
        public double Maximum
        {
            get
            {
                return (double)GetValue(MaximumProperty);
            }
            set
            {
                SetValue(MaximumProperty, value);
            }
        }

        private static void OnMaximumChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            HorizontalGain hg = sender as HorizontalGain;
            double oldValue = (double)e.OldValue;
            double newValue = hg.Maximum;
            hg.OnMaximumChanged(oldValue, newValue);

            hg.PART_DoubleUpDownGain.Maximum = (double)e.NewValue;
        }

        /// <summary>
        /// WPF keeps the value that was set and coerces it again on each call. So a Value of 8
        /// shows as 5 after Maximum drops to 5, and returns to 8 if Maximum is raised back to 10.
        /// </summary>
        protected virtual void OnMaximumChanged(double oldMaximum, double newMaximum)
        {
            // coerce Value
            this.CoerceValue(ValueProperty);
        }

        /// <summary>
        /// Only raises Maximum up to Minimum. Minimum itself has no coercion, so it may be set
        /// above Maximum's base value, and Maximum then follows it.
        /// </summary>
        private static object CoerceMaximum(DependencyObject d, object value)
        {
            HorizontalGain hg = d as HorizontalGain;
            double val = (double)value;
            double minimum = hg.Minimum;

            if (val < minimum)
                return minimum;

            return val;
        }

        /// <summary>
        /// Defaults to -1.0, so the default range is -1..10.
        /// </summary>
        public static DependencyProperty MinimumProperty = DependencyProperty.Register(
            "Minimum",
            typeof(double),
            typeof(HorizontalGain),
            new FrameworkPropertyMetadata(-1.0, new PropertyChangedCallback(OnMinimumChange)));

        [Category("Common Properties")]
        public double Minimum
        {
            get
            {
                return (double)GetValue(MinimumProperty);
            }
            set
            {
                SetValue(MinimumProperty, value);
            }
        }

        private static void OnMinimumChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            HorizontalGain hg = sender as HorizontalGain;
            double oldValue = (double)e.OldValue;
            double newValue = hg.Minimum;
            hg.OnMinimumChanged(oldValue, newValue);

            hg.PART_DoubleUpDownGain.Minimum = (double)e.NewValue;
        }

        /// <summary>
        /// Maximum must be re-coerced first so that Value is clamped against the updated Maximum.
        /// For example, with Maximum 10 and Minimum raised to 12, Maximum becomes 12 and then Value
        /// becomes 12.
        /// </summary>
        protected virtual void OnMinimumChanged(double oldMInimum, double newMinimum)
        {
            // coerce Maximum and Value
            this.CoerceValue(MaximumProperty);
            this.CoerceValue(ValueProperty);
        }

        public static DependencyProperty DetailLevelProperty = DependencyProperty.Register(
            "DetailLevel",
            typeof(PropertyControlsCommon.EDetailLevel),
            typeof(HorizontalGain),
            new FrameworkPropertyMetadata(PropertyControlsCommon.EDetailLevel.High, new PropertyChangedCallback(OnDetailLevelChange)));

        [Category("IPropertyControl")]
        public PropertyControlsCommon.EDetailLevel DetailLevel
        {
            get
            {
                return (PropertyControlsCommon.EDetailLevel)GetValue(DetailLevelProperty);
            }
            set
            {
                SetValue(DetailLevelProperty, value);
            }
        }

        private static void OnDetailLevelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        public static DependencyProperty HasCommProperty = DependencyProperty.Register(
            "HasComm",
            typeof(bool),
            typeof(HorizontalGain),
            new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnHasCommChange)));

        [Category("IPropertyControl")]
        public bool HasComm
        {
            get
            {
                return (bool)GetValue(HasCommProperty);
            }
            set
            {
                SetValue(HasCommProperty, value);
            }
        }

        private static void OnHasCommChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            bool newValue = (bool)e.NewValue;
        }

        public static DependencyProperty IndeterminateProperty = DependencyProperty.Register(
            "Indeterminate",
            typeof(bool),
            typeof(HorizontalGain),
            new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIndeterminateChange)));
        [Category("IPropertyControl")]
        public bool Indeterminate
        {
            get
            {
                return (bool)GetValue(IndeterminateProperty);
            }
            set
            {
                SetValue(IndeterminateProperty, value);
            }
        }

        private static void OnIndeterminateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            bool newValue = (bool)e.NewValue;
        }

        public static DependencyProperty TickFrequencyProperty = DependencyProperty.Register(
            "TickFrequency",
            typeof(double),
            typeof(HorizontalGain),
            new FrameworkPropertyMetadata(1.0));
        [Category("Common Properties")]
        public double TickFrequency
        {
            get
            {
                return (double)GetValue(TickFrequencyProperty);
            }
            set
            {
                SetValue(TickFrequencyProperty, value);
            }
        }

        public static DependencyProperty FormatStringProperty = DependencyProperty.Register(
            "FormatString",
            typeof(string),
            typeof(HorizontalGain),
            new FrameworkPropertyMetadata("F1"));
        [Category("Common Properties")]
        public string FormatString
        {
            get
            {
                return (string)GetValue(FormatStringProperty);
            }
            set
            {
                SetValue(FormatStringProperty, value);
            }
        }

        /// <summary>
        /// The default brush is created once when the property is registered, and that one brush is
        /// shared by every instance that does not set its own.
        /// </summary>
        public static DependencyProperty IndeterminateBrushProperty = DependencyProperty.Register(
            "IndeterminateBrush",
            typeof(Brush),
            typeof(HorizontalGain),
            new FrameworkPropertyMetadata(ControlsCommon.GetDefaultIndeterminateBrush()));
        [Category("IPropertyControl")]
        public Brush IndeterminateBrush
        {
            get
            {
                return (Brush)GetValue(IndeterminateBrushProperty);
            }
            set
            {
                SetValue(IndeterminateBrushProperty, value);
            }
        }

        /// <summary>
        /// When true, changes made while the slider's mouse button is down stay in the up-down and
        /// reach Value only in PART_Slider_PreviewMouseUp.
        /// </summary>
        public static DependencyProperty IsChangeOnMouseUpProperty = DependencyProperty.Register(
            "IsChangeOnMouseUp",
            typeof(bool),
            typeof(HorizontalGain),
            new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIsChangeOnMouseUpChange)));
        [Category("Common Properties")]
        public bool IsChangeOnMouseUp
        {
            get
            {
                return (bool)GetValue(IsChangeOnMouseUpProperty);
            }
            set
            {
                SetValue(IsChangeOnMouseUpProperty, value);
            }
        }
        private static void OnIsChangeOnMouseUpChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            bool newValue = (bool)e.NewValue;
        }

        public HorizontalGain()
        {
            // Creates the named parts PART_DoubleUpDownGain and PART_Label that the property
            // change callbacks write into.
            InitializeComponent();
        }

        private void sliderGain_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            Slider slider = (Slider)sender;

            // Replaces the slider's value with the rounded one. If that differs from the current
            // value, the slider raises ValueChanged again with it.
            slider.Value = ControlsCommon.RoundInc((double)e.NewValue, Increment);
        }

        private void doubleUpDownGain_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            MyDoubleUpDown doubleUpDown = (MyDoubleUpDown)sender;

            // A cleared up-down is set to 0.0; any other value is replaced with its rounded form
            // before it is used.
            if (e.NewValue == null)
                doubleUpDown.Value = 0.0;
            else
                doubleUpDown.Value = ControlsCommon.RoundInc((double)e.NewValue, Increment);

            // Writes to Value unless IsChangeOnMouseUp is on while the slider's button is held.
            // The write is then clamped by CoerceValue, and OnValueChange pushes the result back
            // into the up-down.
            if (IsChangeOnMouseUp == false||
                _isMouseDown == false)
            {
                userControl.Value = (double)doubleUpDown.Value;
            }
        }

        /// <summary>
        /// A preview event tunnels down the tree, so this flag is set before the slider or its
        /// thumb handles the press.
        /// </summary>
        private void PART_Slider_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            _isMouseDown = true;
        }

        private void PART_Slider_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            _isMouseDown = false;

            // Commits the value the up-down holds when the button is released, which is the one
            // held back during the drag.
            if (IsChangeOnMouseUp == true)
            {
                userControl.Value = (double)PART_DoubleUpDownGain.Value;
            }
        }
    }
}
