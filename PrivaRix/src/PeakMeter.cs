using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System.Runtime.CompilerServices;

namespace PrivaRix
{
    /// <summary>
    /// These are the named template parts looked up in OnApplyTemplate. A part the template lacks
    /// is replaced by a detached new instance.
    /// </summary>
    [TemplatePart(Name = "PART_Label", Type = typeof(TextBlock))]
    [TemplatePart(Name = "PART_PeakLevel", Type = typeof(System.Windows.Shapes.Rectangle))]
    [TemplatePart(Name = "PART_PeakIndicator", Type = typeof(System.Windows.Shapes.Rectangle))]
    [TemplatePart(Name = "PART_PeakLabel", Type = typeof(TextBlock))]
    [TemplatePart(Name = "PART_Track", Type = typeof(System.Windows.Shapes.Rectangle))]
    [TemplatePart(Name = "PART_Indicator ", Type = typeof(System.Windows.Shapes.Rectangle))]
    [TemplatePart(Name = "PART_AnalogLevel", Type = typeof(TextBlock))]
    public class PeakMeter : Control
    {

        /// <summary>
        /// A peak at or below -99 counts as "no peak", and the peak indicator stays hidden.
        /// </summary>
        private const double PEAK_MINIMUM = -99.0;
        private const double PEAKHOLDTIME_DEFAULT = 1.5;
        private const double MINIMUM_DEFAULT = -30.0;
        private const double MAXIMUM_DEFAULT = 20.0;
        private const double LEVEL_DEFAULT = -30.0;
        private const double TICKFREQUENCY_DEFAULT = 10.0;
        private const string CAPTION_DEFAULT = "Meter";
        private const double CLIPLEVEL_DEFAULT = 20.0;

        private TextBlock _label;
        private System.Windows.Shapes.Rectangle _peakLevelControl;
        private System.Windows.Shapes.Rectangle _peakLevelIndicator;
        private TextBlock _peakLabel;
        private System.Windows.Shapes.Rectangle _levelIndicator;
        private System.Windows.Shapes.Rectangle _levelTrack;
        private TextBlock _analogLevel;



        /// <summary>
        /// Identifies the Level dependency property.
        /// </summary>
        public static readonly DependencyProperty LevelProperty =
            DependencyProperty.Register("Level", typeof(double), typeof(PeakMeter),
            new PropertyMetadata(LEVEL_DEFAULT, OnLevelPropertyChanged));
        /// <summary>
        /// Identifies the PeakLevel dependency property.
        /// </summary>
        public static readonly DependencyProperty PeakLevelProperty =
            DependencyProperty.Register("PeakLevel", typeof(double), typeof(PeakMeter),
            new PropertyMetadata(PEAK_MINIMUM, OnPeakLevelPropertyChanged));
        /// <summary>
        /// Identifies the PeakForeground dependency property.
        /// </summary>
        public static DependencyProperty PeakForegroundProperty = DependencyProperty.Register(
            "PeakForeground", 
            typeof(Brush), 
            typeof(PeakMeter),
            new PropertyMetadata(new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 255, 255))));
        /// <summary>
        /// Identifies the ClipLevel dependency property.
        /// </summary>
        public static readonly DependencyProperty ClipLevelProperty =
            DependencyProperty.Register("ClipLevel", typeof(double), typeof(PeakMeter),
            new PropertyMetadata(CLIPLEVEL_DEFAULT));
        /// <summary>
        /// Identifies the ClipForeground dependency property.
        /// </summary>
        public static DependencyProperty ClipForegroundProperty = DependencyProperty.Register(
            "ClipForeground",
            typeof(Brush),
            typeof(PeakMeter),
            new PropertyMetadata(new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 0, 0))));
        /// <summary>
        /// Identifies the ShowClip dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowClipProperty =
            DependencyProperty.Register("ShowClip", typeof(bool), typeof(PeakMeter),
            new PropertyMetadata(true, OnShowClipPropertyChanged));
        /// <summary>
        /// Identifies the Minimum dependency property.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum", typeof(double), typeof(PeakMeter),
            new PropertyMetadata(MINIMUM_DEFAULT));
        /// <summary>
        /// Identifies the Maximum dependency property.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(double), typeof(PeakMeter),
            new PropertyMetadata(MAXIMUM_DEFAULT));
        /// <summary>
        /// Identifies the IsPeakEnabled dependency property.
        /// </summary>
        public static readonly DependencyProperty IsPeakEnabledProperty =
            DependencyProperty.Register("IsPeakEnabled", typeof(bool), typeof(PeakMeter),
            new PropertyMetadata(true, OnIsPeakEnabledPropertyChanged));
        /// <summary>
        /// Identifies the IsPeakVisible dependency property.
        /// </summary>
        public static readonly DependencyProperty IsPeakVisibleProperty =
            DependencyProperty.Register("IsPeakVisible", typeof(bool), typeof(PeakMeter),
            new PropertyMetadata(true));
        /// <summary>
        /// Identifies the PeakHoldTime dependency property.
        /// </summary>
        public static readonly DependencyProperty PeakHoldTimeProperty =
            DependencyProperty.Register("PeakHoldTime", typeof(double), typeof(PeakMeter),
            new PropertyMetadata(PEAKHOLDTIME_DEFAULT, OnPeakHoldTimePropertyChanged));
        /// <summary>
        /// Identifies the CaptionProperty dependency property.
        /// </summary>        
        public static DependencyProperty CaptionProperty = DependencyProperty.Register(
           "Caption",
           typeof(string),
           typeof(PeakMeter),
           new PropertyMetadata(CAPTION_DEFAULT));
        /// <summary>
        /// Identifies the IsTickBarVisible dependency property.
        /// </summary>
        public static readonly DependencyProperty IsTickBarVisibleProperty =
            DependencyProperty.Register("IsTickBarVisible", typeof(bool), typeof(PeakMeter),
            new PropertyMetadata(true));
        /// <summary>
        /// Identifies the TickFrequency dependency property.
        /// </summary>
        public static readonly DependencyProperty TickFrequencyProperty =
            DependencyProperty.Register("TickFrequency", typeof(double), typeof(PeakMeter),
            new PropertyMetadata(TICKFREQUENCY_DEFAULT));
        /// <summary>
        /// Identifies the IsActive dependency property.
        /// </summary>        
        public static DependencyProperty IsActiveProperty = DependencyProperty.Register(
           "IsActive", typeof(bool), typeof(PeakMeter), new PropertyMetadata(false, OnIsActivePropertyChanged));
        /// <summary>
        /// Identifies the MeterUnits dependency property.
        /// </summary>        
        public static DependencyProperty MeterUnitsProperty = DependencyProperty.Register(
           "MeterUnits", typeof(string), typeof(PeakMeter), new PropertyMetadata("dB"));


        /// <summary>
        /// On every tick, PeakLevel is copied from Level. After the hold time with no new peak, the
        /// held peak falls back to the current level.
        /// </summary>
        private DispatcherTimer _peakTimer = new DispatcherTimer();

        public PeakMeter()
        {                        
            this.Loaded += new RoutedEventHandler(Meter_Loaded);
            _peakTimer.Tick += new EventHandler(_peakTimer_Tick);

            // IsActive defaults to false, so with the default values this evaluates to false and
            // the peak starts hidden.
            IsPeakVisible = IsPeakEnabled && IsActive && PeakLevel > PEAK_MINIMUM;
        }



        static PeakMeter()
        {
            
            // This makes the control pick up its default style, keyed on the PeakMeter type, from
            // the theme resources.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PeakMeter),
            new FrameworkPropertyMetadata(typeof(PeakMeter)));
        }



        #region Properties

        /// <summary>
        /// Gets or sets the current level
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public double Level
        {
            get { return (double)this.GetValue(LevelProperty); }
            set { this.SetValue(LevelProperty, value); }
        }
        private static void OnLevelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PeakMeter c = d as PeakMeter;

            if (c != null)
            {
                c.UpdateLevelIndicator();
            }

        }


        /// <summary>
        /// Gets or sets the current peak level
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public double PeakLevel
        {
            get { return (double)this.GetValue(PeakLevelProperty); }
            set { this.SetValue(PeakLevelProperty, value); }
        }
        /// <summary>
        /// Peak visibility is recalculated on every peak change. The clip colour is touched only
        /// after the template is applied, because _peakLabel is null before that.
        /// </summary>
        private static void OnPeakLevelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {


            PeakMeter sender = d as PeakMeter;
            double newValue = ((double)e.NewValue);

            sender.IsPeakVisible = sender.IsActive && sender.IsPeakEnabled && newValue > PEAK_MINIMUM;
            if (sender._templateApplied)
            {
                // Update clip led
                if (sender.ShowClip)
                {
                    // The comparison is inclusive, so a peak exactly at ClipLevel counts as
                    // clipping. For example, 20 counts as clipping with the default ClipLevel of
                    // 20.
                    if (newValue >= sender.ClipLevel)
                    {
                        sender._peakLabel.Foreground = sender.ClipForeground;
                    }
                    else
                    {
                        sender._peakLabel.Foreground = sender.Foreground;
                    }
                }


            }
        }

        /// <summary>
        /// Gets or sets the foreground of the peak level indicator
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public Brush PeakForeground
        {
            get { return (Brush)GetValue(PeakForegroundProperty); }
            set { SetValue(PeakForegroundProperty, value); }
        }

        /// <summary>
        /// Gets or sets the level that will cause a clip indication
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public double ClipLevel
        {
            get { return (double)this.GetValue(ClipLevelProperty); }
            set { this.SetValue(ClipLevelProperty, value); }
        }

        /// <summary>
        /// Gets or sets the foreground of the peak level indicator when clipping
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public Brush ClipForeground
        {
            get { return (Brush)GetValue(ClipForegroundProperty); }
            set { SetValue(ClipForegroundProperty, value); }
        }

        /// <summary>
        /// Gets or sets if the peak meter will show clip indication
        /// </summary>
        /// 
        private static void OnShowClipPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PeakMeter sender = d as PeakMeter;

            if (sender._templateApplied)
            {                
                if (!(bool)e.NewValue)
                {
                    sender._peakLabel.Foreground = sender.Foreground;
                }
                else
                {
                    if (sender.PeakLevel >= sender.ClipLevel)
                    {
                        sender._peakLabel.Foreground = sender.ClipForeground;
                    }
                }
            }
        }


        [System.ComponentModel.Category("Common Properties")]
        public bool ShowClip
        {
            get { return (bool)this.GetValue(ShowClipProperty); }
            set { this.SetValue(ShowClipProperty, value); }
        }


        /// <summary>
        /// Gets or sets the minimum level
        /// </summary>
        public double Minimum
        {
            get { return (double)this.GetValue(MinimumProperty); }
            set { this.SetValue(MinimumProperty, value); }
        }

        /// <summary>
        /// Gets or sets the maximum level
        /// </summary>
        public double Maximum
        {
            get { return (double)this.GetValue(MaximumProperty); }
            set { this.SetValue(MaximumProperty, value); }
        }

        /// <summary>
        /// Gets or sets if the peak indicator is enabled
        /// </summary>
        /// 

        private static void OnIsPeakEnabledPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PeakMeter sender = d as PeakMeter;
            bool newValue = ((bool)e.NewValue);

            sender.IsPeakVisible = sender.IsActive && newValue && sender.PeakLevel > PEAK_MINIMUM;

        }

        [System.ComponentModel.Category("Common Properties")]
        public bool IsPeakEnabled
        {
            get { return (bool)this.GetValue(IsPeakEnabledProperty); }
            set { this.SetValue(IsPeakEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets if the peak indicator should be visible
        /// </summary>
        public bool IsPeakVisible
        {
            get { return (bool)this.GetValue(IsPeakVisibleProperty); }
            set { this.SetValue(IsPeakVisibleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the Time the peak indicator holds the peak before falling back down
        /// </summary>
        private static void OnPeakHoldTimePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PeakMeter sender = d as PeakMeter;
            double newValue = sender.PeakHoldTime;

            sender._peakTimer.Interval = TimeSpan.FromSeconds(newValue);
        }

        public double PeakHoldTime
        {
            get { return (double)this.GetValue(PeakHoldTimeProperty); }
            set { this.SetValue(PeakHoldTimeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the meter label
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public string Caption
        {
            get { return (string)this.GetValue(CaptionProperty); }
            set { this.SetValue(CaptionProperty, value); }
        }

        /// <summary>
        /// Gets or sets if the tick bar is visible
        /// </summary>
        [System.ComponentModel.Category("Common Properties")]
        public bool IsTickBarVisible
        {
            get { return (bool)this.GetValue(IsTickBarVisibleProperty); }
            set { this.SetValue(IsTickBarVisibleProperty, value); }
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
        /// Gets or sets if the meter is active
        /// </summary>        
        private static void OnIsActivePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PeakMeter sender = d as PeakMeter;
            bool newValue = ((bool)e.NewValue);

            if (!newValue)
            {
                sender.IsPeakVisible = false;
                sender.Level = sender.Minimum;                
            }
            else
            {
                if ((newValue && sender.IsPeakEnabled) && sender.PeakLevel > PEAK_MINIMUM)
                {
                    sender.IsPeakVisible = true;
                }
            }                
        }            
            

        [System.ComponentModel.Category("Common Properties")]
        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }


        /// <summary>
        /// Gets or sets the meter Units
        /// </summary>        
        [System.ComponentModel.Category("Common Properties")]
        public string MeterUnits
        {
            get { return (string)this.GetValue(MeterUnitsProperty); }
            set { this.SetValue(MeterUnitsProperty, value); }
        }
        #endregion


        #region EventHandlers

        /// <summary>
        /// This tick runs on the UI thread, so the dependency properties can be set directly.
        /// </summary>
        void _peakTimer_Tick(object sender, EventArgs e)
        {
            // set the peak
            this.PeakLevel = this.Level;
            UpdatePeakLevelIndicator();            
        }


        /// <summary>
        /// Draws the initial level and starts the hold timer. The timer never runs before the
        /// control has loaded.
        /// </summary>
        void Meter_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateLevelIndicator();
            _peakTimer.Interval = TimeSpan.FromSeconds(this.PeakHoldTime);
            _peakTimer.Start();
        }

        /// <summary>
        /// Updates the level indicator
        /// </summary>
        private void UpdateLevelIndicator()
        {
            if (_templateApplied)
            {
                double level = this.Level;

                // Clamping keeps the bar within the track. Out-of-range levels draw as empty or
                // full.
                if (level < this.Minimum)
                    level = this.Minimum;
                if (level > this.Maximum)
                    level = this.Maximum;

                level -= this.Minimum;    // Level now = offset from the bottom


                // need to determine height required to reflect the relevant proportion of 
                // the track height.  This requires the calculation of the actual meter
                // track value
                double range = Math.Abs(this.Maximum - this.Minimum);
                // Before layout, ActualHeight is 0, so the bar height stays 0 until a later level
                // change redraws it.
                double heightPerUnit = _levelTrack.ActualHeight / range;
                this._levelIndicator.Height = level * heightPerUnit;

                UpdatePeakLevelIndicator();
            }
        }

        /// <summary>
        /// Updates the peak level indicator
        /// </summary>
        private void UpdatePeakLevelIndicator()
        {
            if (_templateApplied)
            {
                // A level above the held peak becomes the new peak. Stop followed by Start
                // restarts the countdown, so the hold time is measured from this newest peak.
                if (this.PeakLevel < this.Level)
                {
                    // New level exceeds peak.  Re-trigger timer and 
                    // update peak.

                    this.PeakLevel = this.Level;

                    _peakTimer.Stop();
                    _peakTimer.Start();
                }
                
                double peakLevel = this.PeakLevel;

                // Clamping only affects the drawn height. The label below shows the unclamped
                // PeakLevel.
                if (peakLevel < this.Minimum)
                    peakLevel = this.Minimum;
                if (peakLevel > this.Maximum)
                    peakLevel = this.Maximum;


                // need to determine height required to reflect the relevant proportion of 
                // the track height.  This requires the calculation of the actual meter
                // track value
                double range = Math.Abs(this.Maximum - this.Minimum);
                double heightPerUnit = _levelTrack.ActualHeight / range;

                peakLevel -= this.Minimum;    // Level now = offset from the bottom                
                this._peakLevelControl.Height = peakLevel * heightPerUnit;

                // f0 rounds to whole units. For example, -99 shows as "-99" while no peak has been
                // recorded.
                _peakLabel.Text = String.Format("{0:f0}", this.PeakLevel);

            }
        }

        /// <summary>
        /// Every part field is always non-null after this, because EnforceInstance substitutes new
        /// elements. The _templateApplied flag is set last, so the update methods only run once
        /// every field is assigned.
        /// </summary>
        public override void OnApplyTemplate()
        {
            _label = EnforceInstance<TextBlock>("PART_Label");
            _peakLevelControl = EnforceInstance<System.Windows.Shapes.Rectangle>("PART_PeakLevel");
            _peakLevelIndicator = EnforceInstance<System.Windows.Shapes.Rectangle>("PART_PeakIndicator");
            _peakLabel = EnforceInstance<TextBlock>("PART_PeakLabel");
            _levelIndicator = EnforceInstance<System.Windows.Shapes.Rectangle>("PART_Indicator");
            _levelTrack = EnforceInstance<System.Windows.Shapes.Rectangle>("PART_Track");
            _analogLevel = EnforceInstance<TextBlock>("PART_AnalogLevel");
            base.OnApplyTemplate();
            _templateApplied = true;
        }

        /// <summary>
        /// Returns the named template child when it exists and has type T. Otherwise it returns a
        /// fresh detached element that is never shown but keeps later member accesses from failing.
        /// </summary>
        private T EnforceInstance<T>(string partName) where T : FrameworkElement, new()
        {
            T element = GetTemplateChild(partName) as T;
            if (element == null)
                element = new T();

            return element;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Gets a value indicating whether this instance is template applied.
        /// </summary>
        private bool _templateApplied;
        #endregion

    }
}
