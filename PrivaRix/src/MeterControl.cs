/*
 * A templated meter control that forwards its dependency properties to a GradientMeter part and
 * shows the level as text with units in a TextBox part, plus a caption Label. The change callbacks
 * push each value into the parts, but the parts are found only in OnApplyTemplate. Until then the
 * callbacks return early, and OnApplyTemplate copies the current values across once the parts
 * exist. Minimum and Maximum are coerced against each other so that Minimum stays below Maximum.
 * Width and height of the meter part are coerced to be non-negative.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Media.Effects;

namespace PrivaRix
{
    /// <summary>
    /// These attributes declare the part names a template should supply. OnApplyTemplate fetches
    /// the parts by these names and stops at the first one that is missing or of the wrong type.
    /// </summary>
    [TemplatePart(Name = PARTID_GradientMeter, Type = typeof(GradientMeter))]
    [TemplatePart(Name = PARTID_AnalogValue, Type = typeof(TextBox))]
    [TemplatePart(Name = PARTID_Caption, Type = typeof(Label))]
    public class MeterControl : Control, IPropertyControl
    {
        public static DependencyProperty DetailLevelProperty = DependencyProperty.Register("DetailLevel", typeof(PropertyControlsCommon.EDetailLevel),
       typeof(MeterControl),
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

        public static DependencyProperty HasCommProperty = DependencyProperty.Register("HasComm", typeof(bool),
        typeof(MeterControl),
        new FrameworkPropertyMetadata((bool)false,
new PropertyChangedCallback(OnHasCommChange)));

        [Category("IPropertyControl")]
        public bool HasComm
        {
            get { return (bool)GetValue(HasCommProperty); }
            set { SetValue(HasCommProperty, value); }
        }
        private static void OnHasCommChange(System.Windows.DependencyObject sender,
            System.Windows.DependencyPropertyChangedEventArgs e)
        {
        }

        public static DependencyProperty IndeterminateProperty = DependencyProperty.Register("Indeterminate",
                   typeof(bool), typeof(MeterControl),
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
        }

        /// <summary>
        /// No default is given in the metadata, so Level starts at 0.0. It is not coerced or
        /// clamped to the Minimum to Maximum range here; the raw value goes to the meter part.
        /// </summary>
        public static DependencyProperty LevelProperty = DependencyProperty.Register("Level",
                  typeof(double), typeof(MeterControl),
                    new FrameworkPropertyMetadata(
                         new PropertyChangedCallback(OnLevelChange)));

        [Category("Common Properties")]
        public double Level
        {
            get { return (double)GetValue(LevelProperty); }
            set { SetValue(LevelProperty, value); }
        }

        private static void OnLevelChange(DependencyObject sender,
             DependencyPropertyChangedEventArgs e)
        {
            // When no meter part has been found, the text readout is skipped as well.
            // OnApplyTemplate refreshes both once the template is applied.
            MeterControl meterCtl = sender as MeterControl;
            if (meterCtl._meter == null)
                return;

            meterCtl._meter.Level = (double)e.NewValue;
            //Update the analog meter value
            meterCtl.UpdateAnalogValue();
        }

        /// <summary>
        /// Defaults to -30.0 against Maximum's default of 20.0, giving a 50-unit span.
        /// </summary>
        public static DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum",
           typeof(double), typeof(MeterControl),
             new FrameworkPropertyMetadata(-30.0,
                  new PropertyChangedCallback(OnMinimumChange), new CoerceValueCallback(CoerceMinimum)));

        [Category("Common Properties")]
        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        private static void OnMinimumChange(DependencyObject sender,
          DependencyPropertyChangedEventArgs e)
        {
            MeterControl meterCtl = sender as MeterControl;
            if (meterCtl._meter == null)
                return;

            meterCtl._meter.MinLevel = (double)e.NewValue;
        }

        /// <summary>
        /// Coercion compares against the current Maximum only. Example: with Maximum 20, setting
        /// Minimum to 25 stores 19. Changing Maximum does not re-coerce Minimum, so setting order
        /// matters. Setting Minimum 50 and then Maximum 100 leaves Minimum at 19. Setting Maximum
        /// 100 first and then Minimum 50 keeps 50.
        /// </summary>
        private static object CoerceMinimum(DependencyObject d, object value)
        {
            MeterControl meterCtl = d as MeterControl;

            if ((Double)value >= meterCtl.Maximum)
            {
                value = meterCtl.Maximum - 1.0;
            }
            return value;
        }

        public static DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum",
           typeof(double), typeof(MeterControl),
             new FrameworkPropertyMetadata(20.0,
                  new PropertyChangedCallback(OnMaximumChange), new CoerceValueCallback(CoerceMaximum)));

        [Category("Common Properties")]
        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        private static void OnMaximumChange(DependencyObject sender,
          DependencyPropertyChangedEventArgs e)
        {
            MeterControl meterCtl = sender as MeterControl;
            if (meterCtl._meter == null)
                return;

            meterCtl._meter.MaxLevel = (double)e.NewValue;
        }   

        /// <summary>
        /// The symmetric rule. Example: with Minimum -30, setting Maximum to -40 stores -29. As
        /// with Minimum, a later change to Minimum does not re-coerce the stored Maximum.
        /// </summary>
        private static object CoerceMaximum(DependencyObject d, object value)
        {
            MeterControl meterCtl = d as MeterControl;

            if ((Double)value <= meterCtl.Minimum)
            {
                value = meterCtl.Minimum + 1.0;
            }
            return value;
        }
        
        /// <summary>
        /// The units string is appended after the formatted level. Changing it only rebuilds the
        /// readout text.
        /// </summary>
        public static DependencyProperty MeterUnitsProperty = DependencyProperty.Register("MeterUnits",
                 typeof(string), typeof(MeterControl),
                    new FrameworkPropertyMetadata("dB",
                 new PropertyChangedCallback(OnMeterUnitsChange)));

        [Category("Common Properties")]
        public string MeterUnits
        {
            get { return (string)GetValue(MeterUnitsProperty); }
            set { SetValue(MeterUnitsProperty, value); }
        }

        private static void OnMeterUnitsChange(System.Windows.DependencyObject sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            MeterControl meterCtl = sender as MeterControl;
            //Update the analog meter value
            meterCtl.UpdateAnalogValue();
        }

        public static DependencyProperty CaptionProperty = DependencyProperty.Register("Caption",
                   typeof(string), typeof(MeterControl),
                                     new FrameworkPropertyMetadata("Meter",
                  new PropertyChangedCallback(OnMeterLabelChange)));

          /// <summary>
          /// The extra assignment in the setter runs only when Caption is set through this CLR
          /// property from code. Bindings, styles and XAML call SetValue directly, which is why
          /// OnMeterLabelChange also writes the caption.
          /// </summary>
          [Category("Common Properties")]
        public string Caption
        {
            get { return (string)GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value);
                if (_caption != null)
                    _caption.Content = value;
            }
        }
        private static void OnMeterLabelChange(System.Windows.DependencyObject sender,
          System.Windows.DependencyPropertyChangedEventArgs e)
        {
            MeterControl meterCtl = sender as MeterControl;
            if (meterCtl._caption == null)
                return;
            meterCtl._caption.Content = (string)e.NewValue;
        }       

       /// <summary>
       /// Sizes the meter part, not this control. The coercion turns negative input into 0.0, and
       /// the default is 15.0.
       /// </summary>
       public static DependencyProperty MeterWidthProperty = DependencyProperty.Register("MeterWidth",
                typeof(double), typeof(MeterControl),
                  new FrameworkPropertyMetadata(15.0,
               new PropertyChangedCallback(OnMeterWidthChange),
               new CoerceValueCallback(CoerceMeterWidth)));

        [Category("Common Properties")]
        public double MeterWidth
        {
            get { return (double)GetValue(MeterWidthProperty); }
            set { SetValue(MeterWidthProperty, value); }
        }

        private static void OnMeterWidthChange(DependencyObject sender,
          DependencyPropertyChangedEventArgs e)
        {
            MeterControl meterCtl = sender as MeterControl;
            if (meterCtl._meter == null)
                return;
            meterCtl._meter.Width = (double)e.NewValue;
        }

        /// <summary>
        /// Example: -5 becomes 0.0 before OnMeterWidthChange sees it, while 0 and positive values
        /// pass through unchanged.
        /// </summary>
        private static object CoerceMeterWidth(DependencyObject d,
          object value)
        {
            if ((double)value < 0)
                value = 0.0;
            return value;
        }

        /// <summary>
        /// The same rules as MeterWidth, applied to the meter part's Height: default 15.0,
        /// negatives coerced to 0.0.
        /// </summary>
        public static DependencyProperty MeterHeightProperty = DependencyProperty.Register("MeterHeight",
         typeof(double), typeof(MeterControl),
           new FrameworkPropertyMetadata(15.0,
        new PropertyChangedCallback(OnMeterHeightChange),
        new CoerceValueCallback(CoerceMeterHeight)));
          [Category("Common Properties")]
        public double MeterHeight
        {
            get { return (double)GetValue(MeterHeightProperty); }
            set { SetValue(MeterHeightProperty, value); }
        }

        private static void OnMeterHeightChange(DependencyObject sender,
         DependencyPropertyChangedEventArgs e)
        {
            MeterControl meterCtl = sender as MeterControl;
            if (meterCtl._meter == null)
                return;
            meterCtl._meter.Height = (double)e.NewValue;
        }

        /// <summary>
        /// Example: -2.5 is stored as 0.0, so the meter part never receives a negative height.
        /// </summary>
        private static object CoerceMeterHeight(DependencyObject d,
          object value)
        {
            if ((double)value < 0)
                value = 0.0;
            return value;
        }

        /// <summary>
        /// Template parts found by OnApplyTemplate. They stay null until then, and every callback
        /// checks for null before using them.
        /// </summary>
        GradientMeter _meter = null;
        TextBox _analogValue;
        Label _caption;

//Part identifiers
        private const string PARTID_GradientMeter = "PART_GradientMeter";
        private const string PARTID_AnalogValue = "PART_AnalogValue";
        private const string PARTID_Caption = "PART_Caption";
        

        /// <summary>
        /// Parts are looked up in a fixed order: meter, then caption, then readout. A missing part
        /// ends the method, so a template without a GradientMeter also gets no caption or readout
        /// wiring. The copies below are needed because callbacks that ran earlier had no part to
        /// forward to. For example, a Level set in XAML before the template applies reaches the
        /// meter only here.
        /// </summary>
        public override void OnApplyTemplate()
        {
            _meter = GetTemplateChild(PARTID_GradientMeter) as GradientMeter;
            if (_meter == null)
                return;

            _meter.MinLevel = Minimum;
            _meter.MaxLevel = Maximum;

            _meter.Width = MeterWidth;
            _meter.Height = MeterHeight;
            _meter.Level = Level;

            _caption = GetTemplateChild(PARTID_Caption) as Label;
            if (_caption == null)
                return;

            _caption.Content = Caption;

            _analogValue = GetTemplateChild(PARTID_AnalogValue) as TextBox;
            if (_analogValue == null)
                return;

            UpdateAnalogValue();
        }

        /// <summary>
        /// Formats Level with one decimal and then the units. Example: Level -12.345 with
        /// MeterUnits "dB" gives "-12.3 dB". String.Format uses the current culture, so the decimal
        /// separator may differ.
        /// </summary>
        private void UpdateAnalogValue()
        {
            if (_analogValue == null)
                return;

            _analogValue.Text = String.Format("{0:F1} " + MeterUnits, Level);
        }

        /// <summary>
        /// Refreshes the readout text from the current Level and MeterUnits. It does nothing until
        /// the readout part has been found.
        /// </summary>
        private void userControl_Loaded(object sender, RoutedEventArgs e)
        {
           UpdateAnalogValue();
        }

    }
}
