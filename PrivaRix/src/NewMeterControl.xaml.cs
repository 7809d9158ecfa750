/*
 * Shows a single level meter as a WPF user control whose state lives in dependency properties, so
 * values can come from bindings or styles. A change to Level writes the value as a whole number
 * into the AnalogValue text. When IsActive goes false, the active overlays are shown and Level
 * drops to Minimum. Minimum and Maximum are coerced to stay at least one unit apart, and the meter
 * size is clamped at zero. Callbacks that arrive before the Meter element exists do nothing, and
 * the Loaded handler then writes the text once.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace PrivaRix
{
    /// <summary>
    /// Interaction logic for NewMeterControl.xaml
    /// </summary>
    public partial class NewMeterControl : UserControl
    {
        /// <summary>
        /// Each registration fixes the property's type, default and optional change and coerce
        /// callbacks. Defaults set here raise no change callback, so Level's default of 20 reaches
        /// the text only through the Loaded handler.
        /// </summary>
        public static DependencyProperty HasCommProperty = DependencyProperty.Register("HasComm", typeof(Boolean),
            typeof(NewMeterControl), new FrameworkPropertyMetadata(false, OnHasCommChange));
        public static DependencyProperty IndeterminateProperty = DependencyProperty.Register("Indeterminate", typeof(Boolean),
            typeof(NewMeterControl), new FrameworkPropertyMetadata(false, OnIndeterminateChange));
        public static DependencyProperty LevelProperty = DependencyProperty.Register("Level", typeof(double),
            typeof(NewMeterControl), new FrameworkPropertyMetadata((double)20.0, OnLevelChange));
        public static DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double),
            typeof(NewMeterControl), new FrameworkPropertyMetadata((double)-30.0, OnMinimumChange, CoerceMinimum));
        public static DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(double),
            typeof(NewMeterControl), new FrameworkPropertyMetadata((double)20.0, OnMaximumChange, CoerceMaximum));
        public static DependencyProperty TickFrequencyProperty = DependencyProperty.Register("TickFrequency", typeof(double),
            typeof(NewMeterControl), new FrameworkPropertyMetadata((double)10.0));

        public static DependencyProperty MeterUnitsProperty = DependencyProperty.Register("MeterUnits", typeof(string),
            typeof(NewMeterControl), new FrameworkPropertyMetadata("dB", OnMeterUnitsChange));
        public static DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string),
            typeof(NewMeterControl), new FrameworkPropertyMetadata("Meter", OnMeterLabelChange));
        public static DependencyProperty MeterWidthProperty = DependencyProperty.Register("MeterWidth", typeof(double),
            typeof(NewMeterControl), new FrameworkPropertyMetadata((double)10.0, OnMeterWidthChange, CoerceMeterWidth));
        public static DependencyProperty MeterHeightProperty = DependencyProperty.Register("MeterHeight", typeof(double),
            typeof(NewMeterControl), new FrameworkPropertyMetadata((double)15.0, OnMeterHeightChange, CoerceMeterHeight));
        public static DependencyProperty IsActiveProperty = DependencyProperty.Register("IsActive", typeof(Boolean),
            typeof(NewMeterControl), new FrameworkPropertyMetadata(false, OnIsActiveChange));


        /// <summary>
        /// The control must finish InitializeComponent before the named elements used by the
        /// callbacks (Meter, AnalogValue, Header and the two active borders) can be reached.
        /// </summary>
        public NewMeterControl()
        {
            InitializeComponent();
        }

        #region Properties

        [System.ComponentModel.Category("IPropertyControl")]
        public Boolean HasComm
        {
            get { return (Boolean)this.GetValue(HasCommProperty); }
            set { this.SetValue(HasCommProperty, value); }
        }
        static void OnHasCommChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        [System.ComponentModel.Category("IPropertyControl")]
        public Boolean Indeterminate
        {
            get { return (Boolean)this.GetValue(IndeterminateProperty); }
            set { this.SetValue(IndeterminateProperty, value); }
        }
        static void OnIndeterminateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Gets or sets the current level
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public double Level
        {
            get { return (double)this.GetValue(LevelProperty); }
            set { this.SetValue(LevelProperty, value); }
        }
        /// <summary>
        /// Runs only when the stored Level actually changes. Setting the same value again does not
        /// refresh the text.
        /// </summary>
        static void OnLevelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // The property is registered with NewMeterControl as its owner, so sender is always
            // this control type and the cast result is used without a null check.
            NewMeterControl owner = sender as NewMeterControl;

            // Don't want to do this stuff if the control hasn't been intialized yet because all sorts of things aren't
            // non-null yet                                
            if (owner.Meter == null)
                return;

            owner.UpdateAnalogValue();
        }


        /// <summary>
        /// Gets or sets the minimum level
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public double Minimum
        {
            get { return (double)this.GetValue(MinimumProperty); }
            set { this.SetValue(MinimumProperty, value); }
        }
        static void OnMinimumChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        /// <summary>
        /// Runs when Minimum is set and compares against the current Maximum. With Maximum 20,
        /// setting Minimum to 25 (or 20) stores 19.
        /// </summary>
        static object CoerceMinimum(DependencyObject d, object value)
        {
            NewMeterControl meter = d as NewMeterControl;
            // Coercion is not re-run when Maximum later changes, so the order of assignments
            // matters. From the defaults -30..20, setting Minimum 50 stores 19, and setting
            // Maximum 100 afterwards leaves Minimum at 19.
            if ((double)value >= meter.Maximum)
                value = (meter.Maximum - 1);
            return value;
        }


        /// <summary>
        /// Gets or sets the current maximum
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public double Maximum
        {
            get { return (double)this.GetValue(MaximumProperty); }
            set { this.SetValue(MaximumProperty, value); }
        }
        static void OnMaximumChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        /// <summary>
        /// This mirrors CoerceMinimum. With Minimum -30, setting Maximum to -40 (or -30) stores
        /// -29.
        /// </summary>
        static object CoerceMaximum(DependencyObject d, object value)
        {
            NewMeterControl meter = d as NewMeterControl;
            if ((double)value <= meter.Minimum)
                value = (meter.Minimum + 1);
            return value;
        }


        /// <summary>
        /// Gets or sets the tick frequency
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public double TickFrequency
        {
            get { return (double)this.GetValue(TickFrequencyProperty); }
            set { this.SetValue(TickFrequencyProperty, value); }
        }


        /// <summary>
        /// Gets or sets the meter units
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public string MeterUnits
        {
            get { return (string)this.GetValue(MeterUnitsProperty); }
            set { this.SetValue(MeterUnitsProperty, value); }
        }
        static void OnMeterUnitsChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Gets or sets the meter label
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public string Caption
        {
            get { return (string)this.GetValue(CaptionProperty); }
            // Header.Text is updated only when code assigns through this CLR setter. Values from
            // XAML, bindings, styles or a direct SetValue go straight to the property system, and
            // OnMeterLabelChange does nothing with them.
            set { this.SetValue(CaptionProperty, value); Header.Text = value; }
        }
        static void OnMeterLabelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }


        /// <summary>
        /// Gets or sets the meter width
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public double MeterWidth
        {
            get { return (double)this.GetValue(MeterWidthProperty); }
            set { this.SetValue(MeterWidthProperty, value); }
        }
        static void OnMeterWidthChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        /// <summary>
        /// Negative widths are clamped to zero, so -5 becomes 0.0. Zero and positive values pass
        /// unchanged, and there is no upper bound.
        /// </summary>
        static object CoerceMeterWidth(DependencyObject d, object value)
        {
            if ((double)value < 0)
                value = 0.0;
            return value;
        }


        /// <summary>
        /// Gets or sets the meter height
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public double MeterHeight
        {
            get { return (double)this.GetValue(MeterHeightProperty); }
            set { this.SetValue(MeterHeightProperty, value); }
        }
        static void OnMeterHeightChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        /// <summary>
        /// The same clamp as width: -3 is stored as 0.0.
        /// </summary>
        static object CoerceMeterHeight(DependencyObject d, object value)
        {
            if ((double)value < 0)
                value = 0.0;
            return value;
        }


        /// <summary>
        /// Gets or sets whether the meter has an active signal
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }
        /// <summary>
        /// Becoming active hides both overlay borders. Becoming inactive shows them again and
        /// forces the reading back to the bottom of the range.
        /// </summary>
        static void OnIsActiveChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            NewMeterControl owner = sender as NewMeterControl;

            // Don't want to do this stuff if the control hasn't been intialized yet because all sorts of things aren't
            // non-null yet                                
            if (owner.Meter == null)
                return;

            // The early return keeps an activated meter from being reset to Minimum, so its
            // current Level stays displayed.
            if ((bool)e.NewValue)
            {
                owner.borderBackgroundIsActive.Visibility = Visibility.Hidden;
                owner.borderForegroundIsActive.Visibility = Visibility.Hidden;
                return;
            }
            owner.borderBackgroundIsActive.Visibility = Visibility.Visible;
            owner.borderForegroundIsActive.Visibility = Visibility.Visible;
            // Assigning Level goes through OnLevelChange, so the text shows Minimum, for example
            // "-30 " with the default range. If Level already equals Minimum, no change fires and
            // the text is left as it was.
            owner.Level = owner.Minimum;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// This is the only place the text is written. It is reached from OnLevelChange and from
        /// the Loaded handler.
        /// </summary>
        void UpdateAnalogValue()
        {
            if (AnalogValue == null)
                return;

            // F0 rounds to a whole number and a trailing space is appended, so a Level of 7.4
            // displays as "7 ". The value is not clamped to Minimum or Maximum.
            AnalogValue.Text = String.Format("{0:F0} ", Level);
        }

        /// <summary>
        /// The Loaded handler covers any Level changes skipped by the Meter null guard before the
        /// elements existed, along with the untriggered default. It shows "20 " when Level was
        /// never set.
        /// </summary>
        private void userControl_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateAnalogValue();
        }
        #endregion

    }
}
