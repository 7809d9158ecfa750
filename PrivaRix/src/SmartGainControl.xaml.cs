/*
 * A WPF user control that edits one double gain through a slider and a numeric up-down, and keeps
 * both of them and an output property in step. Input arrives through InValue, which is copied into
 * the private Value dependency property. Value is coerced first into RangeMin..RangeMax when
 * IsValueRestrictedByRange is set, then into Minimum..Maximum, and its change callback pushes the
 * result to PART_Slider, PART_DoubleUpDownGain and OutValue. User edits come back through the
 * slider and up-down ValueChanged handlers, which pass the number through ControlsCommon.RoundInc
 * with Increment and write Value. When IsChangeOnMouseUp is set, slider drags only update the
 * up-down, and Value is written on mouse-up.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

/*
 * InValue가 바뀌면, inValueBuffer에 할당
 * Minimum 또는 Maximum이 바뀌면 Value에 CoerceValue를 강제한다.
 * Value가 바뀌면 OnValueChange 콜백
 */

namespace PrivaRix
{
    /// <summary>
    /// SmartGainControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SmartGainControl : UserControl, IPropertyControl
    {
        #region 프로퍼티
        /// <summary>
        /// Value is the hub of the control. WPF runs CoerceValue before OnValueChange, so the
        /// callback receives a number already limited by the range and by Minimum..Maximum. Every
        /// write to Value in this class goes through this pair, whether it comes from InValue, the
        /// slider, the up-down or the range callbacks.
        /// </summary>
        internal static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(SmartGainControl), new FrameworkPropertyMetadata(0.0, OnValueChange, CoerceValue));
        
        /// <summary>
        /// Set to true on a mouse press over PART_Slider and back to false on release.
        /// doubleUpDownGain_ValueChanged reads it so that, with IsChangeOnMouseUp on, the up-down
        /// that mirrors a slider drag does not commit Value before mouse-up.
        /// </summary>
        bool _isSliderMouseChange = false;
        
        /// <summary>
        /// Holds the last raw number received through InValue, stored before it is limited and
        /// written to Value.
        /// </summary>
        double _inValueBuffer;
        double _outValueBuffer;
        #endregion

        #region 생성자

        public SmartGainControl()
        {
            // InitializeComponent must run first because it creates PART_RangeSlider and
            // PART_DoubleUpDownGain. Both are subscribed to on the next two lines and are still
            // null before this call.
            InitializeComponent();

            PART_RangeSlider.RangeIsMouseChange += PART_RangeSlider_RangeIsMouseChange;
            PART_DoubleUpDownGain.DoubleUpDownIsMouseChange += PART_DoubleUpDownGain_DoubleUpDownIsMouseChange;
        }

        
        #endregion

        #region 내부 이벤트 핸들러 설정
        private void PART_RangeSlider_RangeIsMouseChange(object sender, RangeIsMouseChangeEventArgs e)
        {
            
        }
        private void PART_DoubleUpDownGain_DoubleUpDownIsMouseChange(object sender, DoubleUpDownIsMouseChangeEventArgs e)
        {

        }
        #endregion

        #region 내부 프로퍼티 및 이벤트 핸들러

        /// ///////////////////////////////////////// Value, lnValue, OutValue /////////////////////////////////////////
        internal double InValueBuffer
        {
            set
            {
                _inValueBuffer = value;
                // Writing Value here runs CoerceValue and, if the coerced number differs from the
                // current Value, OnValueChange. So the buffer keeps the raw input while Value, the
                // child parts and OutValue get the limited number. Example: with Maximum 10,
                // InValue 15 gives _inValueBuffer 15 and Value 10.
                Value = _inValueBuffer;
            }
        }
        internal double OutValueBuffer
        {
            set
            {
                _outValueBuffer = value;
            }
        }
        #region  Value
        [Category("Common Properties")]
        double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
        /// <summary>
        /// Runs only when the coerced Value actually changes. It clamps to RangeMin..RangeMax once
        /// more, then sends the number to the slider position, the up-down and the public OutValue,
        /// which is how hosts observe the result. The clamped copy goes only to these three
        /// targets; Value itself keeps what CoerceValue returned.
        /// </summary>
        static void OnValueChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SmartGainControl userControl = (SmartGainControl)sender;
            double newValue = (double)e.NewValue;
            
            if (userControl.IsValueRestrictedByRange)
            {
                if (newValue > userControl.RangeMax)
                    newValue = userControl.RangeMax;
                if(newValue < userControl.RangeMin)
                    newValue = userControl.RangeMin;
            }

            userControl.PART_Slider.Value = newValue;
            userControl.PART_DoubleUpDownGain.Value = newValue;
            userControl.OutValue = newValue;
        }

        /// <summary>
        /// The range test runs first and returns at once. So, with restriction on, an input outside
        /// RangeMin..RangeMax gets the range bound even when that bound lies outside
        /// Minimum..Maximum. Example with RangeMin 0, RangeMax 10, Minimum -5, Maximum 5: 12
        /// returns 10; 8 passes the range test and is cut to 5; -3 returns 0.
        /// </summary>
        static object CoerceValue(DependencyObject d, object value)
        {
            SmartGainControl control = (SmartGainControl)d;
            double val = (double)value;
            double rx = control.Maximum;
            double rm = control.Minimum;

            if (control.IsValueRestrictedByRange)
            {
                if (val > control.RangeMax)
                    return control.RangeMax;
                if (val < control.RangeMin)
                    return control.RangeMin;
            }

            // With restriction off, only this Minimum..Maximum clamp applies. Under the defaults
            // of -99999 and 99999 it changes only numbers beyond those limits.
            if (val < rm)
                return rm;
            if (val > rx)
                return rx;
            
            return val;
        }
        #endregion
        #region OutValue
        /// <summary>
        /// Mirrors Value for hosts to read or bind to. Only OnValueChange writes it through the
        /// private setter, so it follows each accepted change of Value.
        /// </summary>
        [Category("Common Properties")]
        
        public double OutValue
        {
            get { return (double)GetValue(OutValueProperty); }
            private set { SetValue(OutValueProperty, value); }
        }
        /// <summary>
        /// Registered without metadata, so OutValue starts at 0 and stays there until Value first
        /// changes.
        /// </summary>
        public static readonly DependencyProperty OutValueProperty = DependencyProperty.Register("OutValue",typeof(double), typeof(SmartGainControl));

        #endregion 
        #region InValue
        [Category("Common Properties")]
        
        public double InValue
        {
            // InValue is the input side: the getter is private, so hosts only set or bind it. Its
            // callback fires only when the number differs from the previous InValue, so setting
            // the same number again does not reset Value. Example: InValue 5, the user drags to 7,
            // and assigning InValue 5 again leaves Value at 7.
            private get { return (double)GetValue(InValueProperty); } 
            set { SetValue(InValueProperty, value); }
        }
        public static readonly DependencyProperty InValueProperty = DependencyProperty.Register("InValue", typeof(double), typeof(SmartGainControl), new FrameworkPropertyMetadata(0.0, OnInValueChange));
        static void OnInValueChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SmartGainControl userControl = (SmartGainControl)sender;
            // Hands the new number to the InValueBuffer setter, which records it and writes Value.
            userControl.InValueBuffer = (double)e.NewValue;
        }
        #endregion
        
            /// ///////////////////////////////////////// Increment /////////////////////////////////////////
        #region Increment
        [Category("Common Properties")]
        
        public double Increment
        {
            get { return (double)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }
        /// <summary>
        /// This step, 0.5 by default, is passed to ControlsCommon.RoundInc by both the slider and
        /// the up-down handlers on every edit.
        /// </summary>
        public static DependencyProperty IncrementProperty = DependencyProperty.Register("Increment", typeof(double),  typeof(SmartGainControl), new FrameworkPropertyMetadata(0.5));
        #endregion

             /// ///////////////////////////////////////// Label /////////////////////////////////////////
        #region GainLabel
        [Category("Common Properties")]
        
        public string GainLabel
        {
            get { return (string)GetValue(GainLabelProperty); }
            set { SetValue(GainLabelProperty, value); }
        }
        /// <summary>
        /// WPF runs change callbacks only on changes, so the default "Gain" never reaches
        /// OnGainLabelChange. PART_Label keeps whatever content it starts with until GainLabel is
        /// set.
        /// </summary>
        public static DependencyProperty GainLabelProperty = DependencyProperty.Register("GainLabel", typeof(string), typeof(SmartGainControl), new FrameworkPropertyMetadata("Gain", OnGainLabelChange));

        static void OnGainLabelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SmartGainControl control = sender as SmartGainControl;
            control.PART_Label.Content = (string)e.NewValue;
        }

        #endregion

        #region IsLabelVisible
        [Category("Common Properties")]
        
        public bool IsLabelVisible
        {
            get { return (bool)GetValue(IsLabelVisibleProperty); }
            set { SetValue(IsLabelVisibleProperty, value); }
        }
        public static DependencyProperty IsLabelVisibleProperty = DependencyProperty.Register("IsLabelVisible", typeof(bool), typeof(SmartGainControl), new FrameworkPropertyMetadata(true, OnIsLabelVisibleChange));

        static void OnIsLabelVisibleChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SmartGainControl userControl = sender as SmartGainControl;
            // Collapsed removes the label from layout. IsMinMaxRangeVisible below uses Hidden
            // instead, which keeps the range slider's space.
            if ((bool)e.NewValue)
                userControl.PART_Label.Visibility = Visibility.Visible;
            else
                userControl.PART_Label.Visibility = Visibility.Collapsed;
        }

        #endregion

            /// ///////////////////////////////////////// Maximum /////////////////////////////////////////
        #region Maximum

        [Category("Common Properties")]
        
        public double Maximum
        {
            get { return (double)this.GetValue(MaximumProperty); }
            set { this.SetValue(MaximumProperty, value); }
        }
        /// <summary>
        /// The coercer keeps Maximum at or above Minimum; the default is 99999.
        /// </summary>
        public static DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(double), typeof(SmartGainControl), new FrameworkPropertyMetadata(99999.0, OnMaximumChange, CoerceMaximum));
        /// <summary>
        /// Value is re-coerced first through OnMaximumChanged, then the up-down gets the new limit.
        /// The assignment to PART_DoubleUpDownGain.Maximum happens whatever
        /// IsValueRestrictedByRange is, so after a Maximum change the up-down's upper limit is
        /// Maximum rather than RangeMax.
        /// </summary>
        static void OnMaximumChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SmartGainControl userControl = (SmartGainControl)sender;
            double oldMaximum = (double)e.OldValue;
            double newMaximum = userControl.Maximum;
            userControl.OnMaximumChanged(oldMaximum, newMaximum);
            userControl.PART_DoubleUpDownGain.Maximum = (double)e.NewValue;
        }
        /// <summary>
        /// A subclass that overrides this hook without calling the base drops the re-coercion of
        /// Value, and Value can then stay above a lowered Maximum.
        /// </summary>
        protected virtual void OnMaximumChanged(double oldMaximum, double newMaximum)
        {
            CoerceValue(ValueProperty);
        }
        /// <summary>
        /// Example: with Minimum 20, setting Maximum 10 gives an effective value of 20. WPF keeps
        /// 10 as the base value, so re-coercing after Minimum drops below 10 brings Maximum back to
        /// 10.
        /// </summary>
        static object CoerceMaximum(DependencyObject d, object value)
        {
            SmartGainControl control = (SmartGainControl)d;
            double val = (double)value;
            double rm = control.Minimum;
            if (val < rm)
                return rm;
            return val;
        }
        #endregion

        #region Minimum

        [Category("Common Properties")]
        
        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }
        /// <summary>
        /// Minimum has no coercer of its own. The pair is kept ordered by re-coercing Maximum after
        /// each Minimum change; the default is -99999.
        /// </summary>
        public static DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double), typeof(SmartGainControl), new FrameworkPropertyMetadata(-99999.0, OnMinimumChange));
        static void OnMinimumChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SmartGainControl userControl = (SmartGainControl)sender;
            double oldMinimum = (double)e.OldValue;
            double newMinimum = userControl.Minimum;

            userControl.OnMinimumChanged(oldMinimum,newMinimum);

            // As in the Maximum case, this replaces any RangeMin limit the up-down had, whether or
            // not restriction is on.
            userControl.PART_DoubleUpDownGain.Minimum = (double)e.NewValue;
        }
        protected virtual void OnMinimumChanged(double oldMInimum, double newMinimum)
        {
            // Maximum is re-coerced first; when it moves, OnMaximumChange also re-coerces Value.
            // Value is then checked against the new Minimum. Example: Maximum 10, Value 8, Minimum
            // set to 20 gives Maximum 20, then Value 20.
            CoerceValue(MaximumProperty);
            CoerceValue(ValueProperty);
        }
        #endregion

        #endregion 
        #region IPropertyControl 구현
        #region DetailLevel

        [Category("IPropertyControl")]
        public PropertyControlsCommon.EDetailLevel DetailLevel
        {
            get { return (PropertyControlsCommon.EDetailLevel)GetValue(DetailLevelProperty); }
            set { SetValue(DetailLevelProperty, value); }
        }

        public static DependencyProperty DetailLevelProperty = DependencyProperty.Register("DetailLevel", typeof(PropertyControlsCommon.EDetailLevel), typeof(SmartGainControl), new FrameworkPropertyMetadata(PropertyControlsCommon.EDetailLevel.High, OnDetailLevelChange));

        static void OnDetailLevelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {

        }
        #endregion

        #region HasComm

        [Category("IPropertyControl")]
        public bool HasComm
        {
            get { return (bool)GetValue(HasCommProperty); }
            set { SetValue(HasCommProperty, value); }
        }
        public static DependencyProperty HasCommProperty = DependencyProperty.Register("HasComm", typeof(bool), typeof(SmartGainControl), new FrameworkPropertyMetadata(false, OnHasCommChange));
        
        static void OnHasCommChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        #endregion

        #region Indeterminate
        [Category("IPropertyControl")]
        public bool Indeterminate
        {
            get { return (bool)GetValue(IndeterminateProperty); }
            set { SetValue(IndeterminateProperty, value); }
        }
        public static DependencyProperty IndeterminateProperty = DependencyProperty.Register("Indeterminate", typeof(bool), typeof(SmartGainControl), new FrameworkPropertyMetadata(false, OnIndeterminateChange));
        static void OnIndeterminateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        #endregion

        #region RangeIndeterminate
        [Category("IPropertyControl")]
        public bool RangeIndeterminate
        {
            get { return (bool)GetValue(RangeIndeterminateProperty); }
            set { SetValue(RangeIndeterminateProperty, value); }
        }
        public static DependencyProperty RangeIndeterminateProperty = DependencyProperty.Register("RangeIndeterminate", typeof(bool), typeof(SmartGainControl), new FrameworkPropertyMetadata(false, OnRangeIndeterminateChange));
        static void OnRangeIndeterminateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {

        }
        #endregion

        #region TickFrequency

        [Category("Common Properties")]
        
        public double TickFrequency
        {
            get { return (double)GetValue(TickFrequencyProperty); }
            set { SetValue(TickFrequencyProperty, value); }
        }
        public static DependencyProperty TickFrequencyProperty = DependencyProperty.Register("TickFrequency", typeof(double), typeof(SmartGainControl),
            new FrameworkPropertyMetadata(5.0));
        #endregion

        #region FormatString

        [Category("Common Properties")]
        
        public string FormatString
        {
            get { return (string)GetValue(FormatStringProperty); }
            set { SetValue(FormatStringProperty, value); }
        }
        public static DependencyProperty FormatStringProperty = DependencyProperty.Register("FormatString", typeof(string), typeof(SmartGainControl),
            new FrameworkPropertyMetadata(""));
        #endregion

        #region IndeterminateBrush

        [Category("IPropertyControl")]
        public Brush IndeterminateBrush
        {
            get { return (Brush)GetValue(IndeterminateBrushProperty); }
            set { SetValue(IndeterminateBrushProperty, value); }
        }
        /// <summary>
        /// The brush from ControlsCommon.GetDefaultIndeterminateBrush is fetched once, when the
        /// property is registered, and serves as the shared default for every instance of the
        /// control.
        /// </summary>
        public static DependencyProperty IndeterminateBrushProperty = DependencyProperty.Register("IndeterminateBrush", typeof(Brush), typeof(SmartGainControl), new FrameworkPropertyMetadata(ControlsCommon.GetDefaultIndeterminateBrush()));
        #endregion
        #endregion 
        #region 전용 프로퍼티
        #region RangeMin

        [Category("Common Properties")]
        
        public double RangeMin
        {
            get { return (double)GetValue(RangeMinProperty); }
            set { SetValue(RangeMinProperty, value); }
        }

        /// <summary>
        /// Registered with only a callback, so RangeMin and RangeMax both default to 0. Turning on
        /// IsValueRestrictedByRange without setting them, and with the default Minimum and Maximum,
        /// pins Value to 0.
        /// </summary>
        public static DependencyProperty RangeMinProperty = DependencyProperty.Register("RangeMin", typeof(double), typeof(SmartGainControl),new FrameworkPropertyMetadata( OnRangeMinChange));

        /// <summary>
        /// With restriction on, a RangeMin above the current Value raises Value to it, and the
        /// up-down's lower limit follows RangeMin. With restriction off, the up-down uses Minimum
        /// instead. Example: Value 3 and RangeMin set to 5 gives Value 5, still subject to
        /// Minimum..Maximum through CoerceValue.
        /// </summary>
        static void OnRangeMinChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SmartGainControl userControl = (SmartGainControl)sender;
            double newValue = (double)e.NewValue;
            
            if (userControl.IsValueRestrictedByRange)
            {
                if (newValue > userControl.Value)
                    userControl.Value = newValue;
                userControl.PART_DoubleUpDownGain.Minimum = newValue;
                
            }
            else
            {
                userControl.PART_DoubleUpDownGain.Minimum = userControl.Minimum;
                
            }
        }
        
        #endregion

        #region RangeMax

        [Category("Common Properties")]
        
        public double RangeMax
        {
            get { return (double)GetValue(RangeMaxProperty); }
            set { SetValue(RangeMaxProperty, value); }
        }
        public static DependencyProperty RangeMaxProperty = DependencyProperty.Register("RangeMax", typeof(double), typeof(SmartGainControl), new FrameworkPropertyMetadata( OnRangeMaxChange));

        /// <summary>
        /// Mirror of OnRangeMinChange for the upper bound. Example: Value 8 and RangeMax set to 6
        /// gives Value 6, and the up-down's upper limit becomes 6.
        /// </summary>
        static void OnRangeMaxChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SmartGainControl userControl = (SmartGainControl)sender;
            double newValue = (double)e.NewValue;

            if (userControl.IsValueRestrictedByRange)
            {
                if (newValue < userControl.Value)
                    userControl.Value = newValue;
                userControl.PART_DoubleUpDownGain.Maximum = newValue;
                
            }
            else
            {
                userControl.PART_DoubleUpDownGain.Maximum = userControl.Maximum;
                
            }
        }
        #endregion

        #region IsValueRestrictByRange
        [Category("Common Properties")]
        
        public bool IsValueRestrictedByRange
        {
            get { return (bool)GetValue(IsValueRestrictedByRangeProperty); }
            set { SetValue(IsValueRestrictedByRangeProperty, value); }
        }
        public static DependencyProperty IsValueRestrictedByRangeProperty = DependencyProperty.Register("IsValueRestrictedByRange", typeof(bool), typeof(SmartGainControl), new FrameworkPropertyMetadata(false, OnIsValueRestrictedByRange));

        /// <summary>
        /// Turning restriction on pulls Value inside RangeMin..RangeMax through two separate
        /// writes, each passing CoerceValue, and narrows the up-down to the range. Turning it off
        /// only widens the up-down back to Minimum..Maximum; Value stays where it is.
        /// </summary>
        static void OnIsValueRestrictedByRange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SmartGainControl userControl = sender as SmartGainControl;

            if ((bool)e.NewValue)
            {
                if (userControl.Value > userControl.RangeMax)
                    userControl.Value = userControl.RangeMax;
                if (userControl.Value < userControl.RangeMin)
                    userControl.Value = userControl.RangeMin;

                userControl.PART_DoubleUpDownGain.Maximum = userControl.RangeMax;
                userControl.PART_DoubleUpDownGain.Minimum = userControl.RangeMin;

            }
            else
            {
                userControl.PART_DoubleUpDownGain.Maximum = userControl.Maximum;
                userControl.PART_DoubleUpDownGain.Minimum = userControl.Minimum;
            }

        }
        #endregion

        #region IsMinMaxRangeVisible
        [Category("Common Properties")]
        
        public bool IsMinMaxRangeVisible
        {
            get { return (bool)GetValue(IsMinMaxRangeVisibleProperty); }
            set { SetValue(IsMinMaxRangeVisibleProperty, value); }
        }
        public static DependencyProperty IsMinMaxRangeVisibleProperty = DependencyProperty.Register("IsMinMaxRangeVisible", typeof(bool), typeof(SmartGainControl), new FrameworkPropertyMetadata(true, OnIsMinMaxRangeVisibleChange));

        static void OnIsMinMaxRangeVisibleChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SmartGainControl userControl = sender as SmartGainControl;
            // Hidden keeps the range slider's layout space while it is invisible, so the rest of
            // the control does not shift.
            if ((bool)e.NewValue)
                userControl.PART_RangeSlider.Visibility = Visibility.Visible;
            else
                userControl.PART_RangeSlider.Visibility = Visibility.Hidden;
        }
        #endregion

        #endregion
        #region 내부 인터페이스 및 핸들러
        
        #region Slider pointer
               
        /// <summary>
        /// Snaps the slider first. With restriction on, a number past a range bound goes straight
        /// to that bound; every other number goes through ControlsCommon.RoundInc with Increment.
        /// Writing slider.Value inside its own ValueChanged raises the event again when the number
        /// differs, and that second pass sees a number already inside the range.
        /// </summary>
        void sliderGain_ValueChanged(object sender,RoutedPropertyChangedEventArgs<double> e)
        {
            var slider = (Slider)sender;

            if (IsValueRestrictedByRange)
            {
                if (e.NewValue > RangeMax)
                {
                    slider.Value = RangeMax;
                }
                else if (e.NewValue < RangeMin)
                {
                    slider.Value = RangeMin;
                }
                else
                {
                    slider.Value = ControlsCommon.RoundInc((double)e.NewValue, Increment);
                }
            }
            else
            {
                slider.Value = ControlsCommon.RoundInc((double)e.NewValue, Increment);
            }

            // With IsChangeOnMouseUp off, each slider step commits Value at once. With it on, only
            // the up-down shows the number, and Value waits for PART_Slider_PreviewMouseUp.
            if (!IsChangeOnMouseUp)
            {
                this.userControl.Value = slider.Value;
            }
            else
            {
                this.userControl.PART_DoubleUpDownGain.Value = slider.Value;
            }


        }
        void doubleUpDownGain_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Returns while the control is not yet initialized, so values applied during
            // InitializeComponent do not write Value.
            if (!this.IsInitialized)
                return;

            MyDoubleUpDown doubleUpDown = (MyDoubleUpDown)sender;
            

            // A cleared up-down (null) is reset to 0; any other number goes through RoundInc with
            // Increment before use.
            if (e.NewValue == null)
            {
                doubleUpDown.Value = 0;
            }
            else
            {
                doubleUpDown.Value = ControlsCommon.RoundInc((double)e.NewValue, Increment);
            }

            // Value is committed unless IsChangeOnMouseUp is on and a slider drag is in progress;
            // that case keeps the mirroring up-down from committing early. Take a slider change
            // made without the mouse while IsChangeOnMouseUp is on: the flag stays false, so if
            // the up-down raises this event, the commit happens here instead.
            if (!IsChangeOnMouseUp || !_isSliderMouseChange)
            {
                this.userControl.Value = (double)doubleUpDown.Value;
            }
            
        }

        private void PART_Slider_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Marks a mouse press on the slider so the up-down handler can hold back commits until
            // release.
            _isSliderMouseChange = true;
        }

        private void PART_Slider_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            // The flag is cleared before the commit. With IsChangeOnMouseUp on, the slider's final
            // position is then written to Value in a single step, giving one OnValueChange per
            // drag.
            _isSliderMouseChange = false;
            
            if (IsChangeOnMouseUp)
            {
                this.userControl.Value = PART_Slider.Value;
            }
        }
        #endregion

        #region IsChangeOnMouseUp
        [Category("Common Properties")]
        
        public bool IsChangeOnMouseUp
        {
            get { return (bool)GetValue(IsChangeOnMouseUpProperty); }
            set { SetValue(IsChangeOnMouseUpProperty, value); }
        }
        /// <summary>
        /// The three edit handlers above read this flag directly on each event, so a change takes
        /// effect on the next slider, up-down or mouse-up event.
        /// </summary>
        public static DependencyProperty IsChangeOnMouseUpProperty = DependencyProperty.Register("IsChangeOnMouseUp", typeof(bool), typeof(SmartGainControl), new FrameworkPropertyMetadata(false, OnIsChangeOnMouseUpChange));

        static void OnIsChangeOnMouseUpChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        #endregion

        #region IsHoldInputMOuseDown
        [Category("Common Properties")]
        
        public bool IsHoldInputMouseDown
        {
            get { return (bool)GetValue(IsHoldInputMouseDownProperty); }
            set { SetValue(IsHoldInputMouseDownProperty, value); }
        }
        public static DependencyProperty IsHoldInputMouseDownProperty = DependencyProperty.Register("IsHoldInputMouseDown", typeof(bool), typeof(SmartGainControl), new FrameworkPropertyMetadata(true,OnIsHoldInputMouseDownChange));

        static void OnIsHoldInputMouseDownChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        #endregion

        #endregion



    }

}
