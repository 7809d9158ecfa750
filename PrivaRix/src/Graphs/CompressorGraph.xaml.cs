/*
 * Draws a compressor's static transfer curve, output level against input level, as a WPF user
 * control. Every setting is a dependency property whose change callback forwards to a virtual
 * On...Changed method that ends in Refresh, so any change clears the canvases and rebuilds the
 * whole chart from scratch. Coerce callbacks clamp Gain, Threshold and Ratio into their Min/Max
 * pairs and keep each Max at or above its Min, so changing a bound re-coerces the values that
 * depend on it, in a fixed order. AddChart copies the current property values into new ChartStyle,
 * DataSeries and DataCollection objects and samples YPlot at one-unit steps across the X range.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrivaRix.Graphs
{
    /// <summary>
    /// Interaction logic for CompressorGraph.xaml
    /// </summary>
    public partial class CompressorGraph : UserControl
    {
        /// <summary>
        /// Chart objects built by the most recent AddChart call; every Refresh replaces all three,
        /// so they only describe the chart currently on screen.
        /// </summary>
        private ChartStyle _cs;
        private DataCollection _dc;
        private DataSeries _ds;

        /// <summary>
        /// Nothing is drawn here; drawing happens in Refresh, which the property-change hooks and
        /// the size-change handler call.
        /// </summary>
        public CompressorGraph()
        {
            InitializeComponent();

        }

        #region Dependency Properties

        #region Gain

        /// <summary>
        /// Gain defaults to 0 and is clamped by CoerceGain into the GainMin..GainMax range, which
        /// defaults to 0..20.
        /// </summary>
        public static DependencyProperty GainProperty = DependencyProperty.Register("Gain", typeof(double), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(0d, OnGainChange, CoerceGain));

        [System.ComponentModel.Category("Common Properties")]
        public double Gain
        {
            get { return (double)GetValue(GainProperty); }
            set { SetValue(GainProperty, value); }
        }

        /// <summary>
        /// Static entry point that the property system calls after coercion, so reading Gain back
        /// yields the clamped value; it forwards to the instance hook so subclasses can override
        /// the reaction.
        /// </summary>
        private static void OnGainChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            double oldValue = (double)e.OldValue;
            double newValue = myGauge.Gain;
            myGauge.OnGainChanged(oldValue, newValue);
        }

        /// <summary>
        /// Overridable reaction to a gain change; the base version redraws the curve because gain
        /// shifts every plotted output value.
        /// </summary>
        protected virtual void OnGainChanged(double oldValue, double newValue)
        {
            Refresh();
        }

        /// <summary>
        /// Clamps a requested gain into GainMin..GainMax. With the defaults 0..20, a request of 25
        /// becomes 20 and a request of -5 becomes 0, while 12 passes through unchanged.
        /// </summary>
        private static object CoerceGain(DependencyObject d, object value)
        {
            CompressorGraph compressorGraph = (CompressorGraph)d;
            double Gain = (double)value;
            double GainMax = compressorGraph.GainMax;
            double GainMin = compressorGraph.GainMin;

            // The minimum is tested first; because CoerceGainMax keeps GainMax at or above
            // GainMin, the two checks can never contradict each other.
            if (Gain < GainMin)
            { return GainMin; }

            return Gain > GainMax ? GainMax : Gain;
        }

        #endregion Gain

        #region GainMax

        /// <summary>
        /// GainMax defaults to 20 and is held at or above GainMin by CoerceGainMax.
        /// </summary>
        public static DependencyProperty GainMaxProperty = DependencyProperty.Register("GainMax", typeof(double), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(20d, OnGainMaxChange, CoerceGainMax));

        [System.ComponentModel.Category("Common Properties")]
        public double GainMax
        {
            get { return (double)GetValue(GainMaxProperty); }
            set { SetValue(GainMaxProperty, value); }
        }

        private static void OnGainMaxChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            double oldMaximum = (double)e.OldValue;
            double newMaximum = myGauge.GainMax;
            myGauge.OnGainMaxChanged(oldMaximum, newMaximum);
        }

        /// <summary>
        /// A new maximum changes the clamp range for Gain, so Gain is coerced again before the
        /// redraw.
        /// </summary>
        protected virtual void OnGainMaxChanged(double oldMaximum, double newMaximum)
        {
            // The property system re-coerces from the requested base value, so a clamped gain can
            // recover. Example: Gain set to 15, GainMax lowered to 10 gives Gain 10; raising
            // GainMax back to 20 restores Gain to 15.
            CoerceValue(GainProperty);
            Refresh();
        }

        /// <summary>
        /// Only enforces the lower bound: a requested maximum below GainMin is raised to GainMin,
        /// for example 5 with GainMin 8 becomes 8.
        /// </summary>
        private static object CoerceGainMax(DependencyObject d, object value)
        {
            CompressorGraph compressorGraph = (CompressorGraph)d;
            double GainMax = (double)value;

            double GainMin = compressorGraph.GainMin;
            return GainMax < GainMin ? GainMin : GainMax;
        }

        #endregion Gain Max

        #region GainMin

        /// <summary>
        /// GainMin has no coerce callback; it is the anchor the other two gain values are measured
        /// against.
        /// </summary>
        public static DependencyProperty GainMinProperty = DependencyProperty.Register("GainMin", typeof(double), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(0d, OnGainMinChange));

        [System.ComponentModel.Category("Common Properties")]
        public double GainMin
        {
            get { return (double)GetValue(GainMinProperty); }
            set { SetValue(GainMinProperty, value); }
        }

        private static void OnGainMinChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            double oldMinimum = (double)e.OldValue;
            double newMinimum = myGauge.GainMin;
            myGauge.OnGainMinChanged(oldMinimum, newMinimum);
        }

        /// <summary>
        /// Order matters here: GainMax is re-coerced first so that CoerceGain reads the updated
        /// maximum. Example: with Gain 10 and GainMax 20, setting GainMin to 30 first lifts GainMax
        /// to 30 and then Gain to 30.
        /// </summary>
        protected virtual void OnGainMinChanged(double oldMInimum, double newMinimum)
        {
            CoerceValue(GainMaxProperty);
            CoerceValue(GainProperty);
            Refresh();
        }

        #endregion Gain Min

        #region Threshold

        /// <summary>
        /// Threshold defaults to 0 and is clamped into ThresholdMin..ThresholdMax, which defaults
        /// to -60..20.
        /// </summary>
        public static DependencyProperty ThresholdProperty = DependencyProperty.Register("Threshold", typeof(double), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(0d, OnThresholdChange, CoerceThreshold));

        [System.ComponentModel.Category("Common Properties")]
        public double Threshold
        {
            get { return (double)GetValue(ThresholdProperty); }
            set { SetValue(ThresholdProperty, value); }
        }

        /// <summary>
        /// Forwards the coerced threshold to the overridable hook, in the same way the gain
        /// callback does.
        /// </summary>
        private static void OnThresholdChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            double oldValue = (double)e.OldValue;
            double newValue = myGauge.Threshold;
            myGauge.OnThresholdChanged(oldValue, newValue);
        }

        /// <summary>
        /// A threshold change moves the knee of the curve, so the chart is rebuilt.
        /// </summary>
        protected virtual void OnThresholdChanged(double oldValue, double newValue)
        {
            Refresh();
        }

        /// <summary>
        /// Clamps a requested threshold into ThresholdMin..ThresholdMax; with the defaults, -80
        /// becomes -60 and 30 becomes 20.
        /// </summary>
        private static object CoerceThreshold(DependencyObject d, object value)
        {
            CompressorGraph compressorGraph = (CompressorGraph)d;
            double Threshold = (double)value;
            double ThresholdMax = compressorGraph.ThresholdMax;
            double ThresholdMin = compressorGraph.ThresholdMin;

            if (Threshold < ThresholdMin)
            { return ThresholdMin; }

            return Threshold > ThresholdMax ? ThresholdMax : Threshold;
        }

        #endregion Threshold

        #region Threshold Max

        /// <summary>
        /// ThresholdMax defaults to 20 and is held at or above ThresholdMin.
        /// </summary>
        public static DependencyProperty ThresholdMaxProperty = DependencyProperty.Register("ThresholdMax", typeof(double), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(20d, OnThresholdMaxChange, CoerceThresholdMax));

        [System.ComponentModel.Category("Common Properties")]
        public double ThresholdMax
        {
            get { return (double)GetValue(ThresholdMaxProperty); }
            set { SetValue(ThresholdMaxProperty, value); }
        }

        private static void OnThresholdMaxChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            double oldMaximum = (double)e.OldValue;
            double newMaximum = myGauge.ThresholdMax;
            myGauge.OnThresholdMaxChanged(oldMaximum, newMaximum);
        }

        /// <summary>
        /// Re-coerces Threshold against the new maximum before redrawing; a threshold that was
        /// clamped earlier moves back toward its requested value if the range widens.
        /// </summary>
        protected virtual void OnThresholdMaxChanged(double oldMaximum, double newMaximum)
        {
            CoerceValue(ThresholdProperty);
            Refresh();
        }

        /// <summary>
        /// A requested maximum below ThresholdMin is raised to ThresholdMin.
        /// </summary>
        private static object CoerceThresholdMax(DependencyObject d, object value)
        {
            CompressorGraph compressorGraph = (CompressorGraph)d;
            double ThresholdMax = (double)value;

            double ThresholdMin = compressorGraph.ThresholdMin;
            return ThresholdMax < ThresholdMin ? ThresholdMin : ThresholdMax;
        }

        #endregion Threshold Max

        #region Threshold Min

        /// <summary>
        /// ThresholdMin defaults to -60 and is not coerced; the maximum and the threshold are
        /// adjusted to fit around it.
        /// </summary>
        public static DependencyProperty ThresholdMinProperty = DependencyProperty.Register("ThresholdMin", typeof(double), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(-60d, OnThresholdMinChange));

        [System.ComponentModel.Category("Common Properties")]
        public double ThresholdMin
        {
            get { return (double)GetValue(ThresholdMinProperty); }
            set { SetValue(ThresholdMinProperty, value); }
        }

        private static void OnThresholdMinChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            double oldMinimum = (double)e.OldValue;
            double newMinimum = myGauge.ThresholdMin;
            myGauge.OnThresholdMinChanged(oldMinimum, newMinimum);
        }

        /// <summary>
        /// ThresholdMax is re-coerced before Threshold so that the threshold clamp uses a range
        /// whose maximum is already at or above the new minimum.
        /// </summary>
        protected virtual void OnThresholdMinChanged(double oldMInimum, double newMinimum)
        {
            CoerceValue(ThresholdMaxProperty);
            CoerceValue(ThresholdProperty);
            Refresh();
        }

        #endregion Threshold Min

        #region Ratio

        /// <summary>
        /// Ratio defaults to 1, which YPlot treats as no compression, and is clamped into
        /// RatioMin..RatioMax, which defaults to 1..20.
        /// </summary>
        public static DependencyProperty RatioProperty = DependencyProperty.Register("Ratio", typeof(double), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(1d, OnRatioChange, CoerceRatio));

        [System.ComponentModel.Category("Common Properties")]
        public double Ratio
        {
            get { return (double)GetValue(RatioProperty); }
            set { SetValue(RatioProperty, value); }
        }

        /// <summary>
        /// Forwards the coerced ratio to the overridable hook.
        /// </summary>
        private static void OnRatioChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            double oldValue = (double)e.OldValue;
            double newValue = myGauge.Ratio;
            myGauge.OnRatioChanged(oldValue, newValue);
        }

        /// <summary>
        /// A ratio change alters the slope above the threshold, so the chart is rebuilt.
        /// </summary>
        protected virtual void OnRatioChanged(double oldValue, double newValue)
        {
            Refresh();
        }

        /// <summary>
        /// Clamps a requested ratio into RatioMin..RatioMax; with the defaults, 0.5 becomes 1 and
        /// 40 becomes 20.
        /// </summary>
        private static object CoerceRatio(DependencyObject d, object value)
        {
            CompressorGraph compressorGraph = (CompressorGraph)d;
            double Ratio = (double)value;
            double RatioMax = compressorGraph.RatioMax;
            double RatioMin = compressorGraph.RatioMin;

            if (Ratio < RatioMin)
            { return RatioMin; }

            return Ratio > RatioMax ? RatioMax : Ratio;
        }

        #endregion Ratio

        #region Ratio Max

        /// <summary>
        /// RatioMax defaults to 20 and is held at or above RatioMin.
        /// </summary>
        public static DependencyProperty RatioMaxProperty = DependencyProperty.Register("RatioMax", typeof(double), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(20d, OnRatioMaxChange, CoerceRatioMax));

        [System.ComponentModel.Category("Common Properties")]
        public double RatioMax
        {
            get { return (double)GetValue(RatioMaxProperty); }
            set { SetValue(RatioMaxProperty, value); }
        }

        private static void OnRatioMaxChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            double oldMaximum = (double)e.OldValue;
            double newMaximum = myGauge.RatioMax;
            myGauge.OnRatioMaxChanged(oldMaximum, newMaximum);
        }

        /// <summary>
        /// Re-coerces Ratio against the new maximum before redrawing.
        /// </summary>
        protected virtual void OnRatioMaxChanged(double oldMaximum, double newMaximum)
        {
            CoerceValue(RatioProperty);
            Refresh();
        }

        /// <summary>
        /// A requested maximum below RatioMin is raised to RatioMin.
        /// </summary>
        private static object CoerceRatioMax(DependencyObject d, object value)
        {
            CompressorGraph compressorGraph = (CompressorGraph)d;
            double RatioMax = (double)value;
            double RatioMin = compressorGraph.RatioMin;

            return RatioMax < RatioMin ? RatioMin : RatioMax;
        }

        #endregion Ratio Max

        #region Ratio Min

        /// <summary>
        /// RatioMin defaults to 1 and has no coerce callback; because YPlot divides by the ratio,
        /// this lower bound sets the smallest divisor the curve can receive.
        /// </summary>
        public static DependencyProperty RatioMinProperty = DependencyProperty.Register("RatioMin", typeof(double), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(1d, OnRatioMinChange));

        [System.ComponentModel.Category("Common Properties")]
        public double RatioMin
        {
            get { return (double)GetValue(RatioMinProperty); }
            set { SetValue(RatioMinProperty, value); }
        }

        private static void OnRatioMinChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            double oldMinimum = (double)e.OldValue;
            double newMinimum = myGauge.RatioMin;
            myGauge.OnRatioMinChanged(oldMinimum, newMinimum);
        }

        /// <summary>
        /// RatioMax is updated first so that the ratio clamp that follows works on a consistent
        /// range.
        /// </summary>
        protected virtual void OnRatioMinChanged(double oldMInimum, double newMinimum)
        {
            CoerceValue(RatioMaxProperty);
            CoerceValue(RatioProperty);
            Refresh();
        }

        #endregion Ratio Min

        #region Title

        /// <summary>
        /// The title text is copied into ChartStyle on every redraw; its default is the literal
        /// text "Title".
        /// </summary>
        public static DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(CompressorGraph),
            new FrameworkPropertyMetadata("Title", OnTitleChange));

        [System.ComponentModel.Category("Common Properties")]
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        private static void OnTitleChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            string oldValue = (string)e.OldValue;
            string newValue = myGauge.Title;
            myGauge.OnTitleChanged(oldValue, newValue);
        }

        protected virtual void OnTitleChanged(string oldValue, string newValue)
        {
            Refresh();
        }

        /// <summary>
        /// Visibility of the title, passed to ChartStyle on each redraw; the default is Visible.
        /// </summary>
        public static DependencyProperty TitleVisibilityProperty = DependencyProperty.Register("TitleVisibility", typeof(Visibility), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(Visibility.Visible, OnTitleVisibilityChange));

        [System.ComponentModel.Category("Common Properties")]
        public Visibility TitleVisibility
        {
            get { return (Visibility)GetValue(TitleVisibilityProperty); }
            set { SetValue(TitleVisibilityProperty, value); }
        }

        private static void OnTitleVisibilityChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            Visibility oldValue = (Visibility)e.OldValue;
            Visibility newValue = myGauge.TitleVisibility;
            myGauge.OnTitleVisibilityChanged(oldValue, newValue);
        }

        protected virtual void OnTitleVisibilityChanged(Visibility oldValue, Visibility newValue)
        {
            Refresh();
        }

        #endregion Title

        #region YLabel

        /// <summary>
        /// Text for the vertical axis label, copied into ChartStyle whenever the chart is rebuilt.
        /// </summary>
        public static DependencyProperty YLabelProperty = DependencyProperty.Register("YLabel", typeof(string), typeof(CompressorGraph),
            new FrameworkPropertyMetadata("Y Axis", OnYLabelChange));

        [System.ComponentModel.Category("Common Properties")]
        public string YLabel
        {
            get { return (string)GetValue(YLabelProperty); }
            set { SetValue(YLabelProperty, value); }
        }

        private static void OnYLabelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            string oldValue = (string)e.OldValue;
            string newValue = myGauge.YLabel;
            myGauge.OnYLabelChanged(oldValue, newValue);
        }

        protected virtual void OnYLabelChanged(string oldValue, string newValue)
        {
            Refresh();
        }

        #endregion YLabel

        #region XLabel

        /// <summary>
        /// Text for the horizontal axis label, copied into ChartStyle whenever the chart is
        /// rebuilt.
        /// </summary>
        public static DependencyProperty XLabelProperty = DependencyProperty.Register("XLabel", typeof(string), typeof(CompressorGraph),
            new FrameworkPropertyMetadata("X Axis", OnXLabelChange));

        [System.ComponentModel.Category("Common Properties")]
        public string XLabel
        {
            get { return (string)GetValue(XLabelProperty); }
            set { SetValue(XLabelProperty, value); }
        }

        private static void OnXLabelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            string oldValue = (string)e.OldValue;
            string newValue = myGauge.XLabel;
            myGauge.OnXLabelChanged(oldValue, newValue);
        }

        protected virtual void OnXLabelChanged(string oldValue, string newValue)
        {
            Refresh();
        }

        #endregion XLabel

        #region X Axis

        #region X Axis Max

        /// <summary>
        /// XAxisMax defaults to 20 and is kept at or above XAxisMin; it is both the right edge of
        /// the axis and the last input level sampled by AddChart.
        /// </summary>
        public static DependencyProperty XAxisMaxProperty = DependencyProperty.Register("XAxisMax", typeof(double), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(20d, OnXAxisMaxChange, CoerceXAxisMax));

        [System.ComponentModel.Category("Common Properties")]
        public double XAxisMax
        {
            get { return (double)GetValue(XAxisMaxProperty); }
            set { SetValue(XAxisMaxProperty, value); }
        }

        private static void OnXAxisMaxChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            double oldMaximum = (double)e.OldValue;
            double newMaximum = myGauge.XAxisMax;
            myGauge.OnXAxisMaxChanged(oldMaximum, newMaximum);
        }

        /// <summary>
        /// Redraws so that both the axis scale and the sampled points follow the new maximum.
        /// </summary>
        protected virtual void OnXAxisMaxChanged(double oldMaximum, double newMaximum)
        {
            CoerceValue(XAxisMaxProperty);
            Refresh();
        }

        /// <summary>
        /// A requested maximum below XAxisMin is raised to XAxisMin, so the sampling loop in
        /// AddChart always has at least one point.
        /// </summary>
        private static object CoerceXAxisMax(DependencyObject d, object value)
        {
            CompressorGraph compressorGraph = (CompressorGraph)d;
            double XAxisMax = (double)value;
            double XAxisMin = compressorGraph.XAxisMin;

            return XAxisMax < XAxisMin ? XAxisMin : XAxisMax;
        }

        #endregion X Axis Max

        #region X Axis Min

        /// <summary>
        /// XAxisMin defaults to -40 and is not coerced; it is the left edge of the axis and the
        /// starting input level for the sampled curve.
        /// </summary>
        public static DependencyProperty XAxisMinProperty = DependencyProperty.Register("XAxisMin", typeof(double), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(-40d, OnXAxisMinChange));

        [System.ComponentModel.Category("Common Properties")]
        public double XAxisMin
        {
            get { return (double)GetValue(XAxisMinProperty); }
            set { SetValue(XAxisMinProperty, value); }
        }

        private static void OnXAxisMinChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            double oldMinimum = (double)e.OldValue;
            double newMinimum = myGauge.XAxisMin;
            myGauge.OnGXAxisMinChanged(oldMinimum, newMinimum);
        }

        /// <summary>
        /// Raising the minimum can leave the maximum below it, so XAxisMax is re-coerced before the
        /// redraw.
        /// </summary>
        protected virtual void OnGXAxisMinChanged(double oldMInimum, double newMinimum)
        {
            CoerceValue(XAxisMaxProperty);
            Refresh();
        }

        #endregion X Axis Min

        #endregion X Axis

        #region  Y Axis

        #region Y Axis Max

        /// <summary>
        /// YAxisMax defaults to 20 and is kept at or above YAxisMin; it only scales the vertical
        /// axis and does not limit the values YPlot produces.
        /// </summary>
        public static DependencyProperty YAxisMaxProperty = DependencyProperty.Register("YAxisMax", typeof(double), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(20d, OnYAxisMaxChange, CoerceYAxisMax));

        [System.ComponentModel.Category("Common Properties")]
        public double YAxisMax
        {
            get { return (double)GetValue(YAxisMaxProperty); }
            set { SetValue(YAxisMaxProperty, value); }
        }

        private static void OnYAxisMaxChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            double oldMaximum = (double)e.OldValue;
            double newMaximum = myGauge.YAxisMax;
            myGauge.OnYAxisMaxChanged(oldMaximum, newMaximum);
        }

        /// <summary>
        /// Redraws so that the vertical scale follows the new maximum.
        /// </summary>
        protected virtual void OnYAxisMaxChanged(double oldMaximum, double newMaximum)
        {
            CoerceValue(YAxisMaxProperty);
            Refresh();
        }

        /// <summary>
        /// A requested maximum below YAxisMin is raised to YAxisMin.
        /// </summary>
        private static object CoerceYAxisMax(DependencyObject d, object value)
        {
            CompressorGraph compressorGraph = (CompressorGraph)d;
            double YAxisMax = (double)value;
            double YAxisMin = compressorGraph.YAxisMin;

            return YAxisMax < YAxisMin ? YAxisMin : YAxisMax;
        }

        #endregion Y Axis Max

        #region Y Axis Min

        /// <summary>
        /// YAxisMin defaults to -40 and is not coerced; it sets the bottom of the vertical axis.
        /// </summary>
        public static DependencyProperty YAxisMinProperty = DependencyProperty.Register("YAxisMin", typeof(double), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(-40d, OnYAxisMinChange));

        [System.ComponentModel.Category("Common Properties")]
        public double YAxisMin
        {
            get { return (double)GetValue(YAxisMinProperty); }
            set { SetValue(YAxisMinProperty, value); }
        }

        private static void OnYAxisMinChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            double oldMinimum = (double)e.OldValue;
            double newMinimum = myGauge.YAxisMin;
            myGauge.OnGYAxisMinChanged(oldMinimum, newMinimum);
        }

        /// <summary>
        /// YAxisMax is re-coerced so that it cannot stay below a raised minimum.
        /// </summary>
        protected virtual void OnGYAxisMinChanged(double oldMInimum, double newMinimum)
        {
            CoerceValue(YAxisMaxProperty);
            Refresh();
        }

        #endregion Y Axis Min

        #endregion Y-Axis

        #region Plot Brush

        /// <summary>
        /// Brush for the curve, applied to the data series when the chart is rebuilt; the default
        /// is green.
        /// </summary>
        public static DependencyProperty PlotBrushProperty = DependencyProperty.Register("PlotBrush", typeof(Brush), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(Brushes.Green, OnPlotBrushChange));

        [System.ComponentModel.Category("Common Properties")]
        public Brush PlotBrush
        {
            get { return (Brush)GetValue(PlotBrushProperty); }
            set { SetValue(PlotBrushProperty, value); }
        }

        private static void OnPlotBrushChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            Brush oldValue = (Brush)e.OldValue;
            Brush newValue = myGauge.PlotBrush;
            myGauge.OnPlotBrushChanged(oldValue, newValue);
        }

        protected virtual void OnPlotBrushChanged(Brush oldValue, Brush newValue)
        {
            Refresh();
        }

        #endregion Plot Brush

        #region Line Thickness

        /// <summary>
        /// Stroke thickness of the curve, copied into the data series on each rebuild.
        /// </summary>
        public static DependencyProperty LineThicknessProperty = DependencyProperty.Register("LineThickness", typeof(double), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(1.0, OnLineThicknessChange));

        [System.ComponentModel.Category("Common Properties")]
        public double LineThickness
        {
            get { return (double)GetValue(LineThicknessProperty); }
            set { SetValue(LineThicknessProperty, value); }
        }

        private static void OnLineThicknessChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            double oldValue = (double)e.OldValue;
            double newValue = myGauge.LineThickness;
            myGauge.OnLineThicknessChanged(oldValue, newValue);
        }

        protected virtual void OnLineThicknessChanged(double oldValue, double newValue)
        {
            Refresh();
        }

        #endregion Line Thickness

        #region Line Pattern

        /// <summary>
        /// Dash pattern of the curve, using DataSeries' own pattern enumeration; the default is
        /// Solid.
        /// </summary>
        public static DependencyProperty LinePatternProperty = DependencyProperty.Register("LinePattern", typeof(DataSeries.LinePatternEnum), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(DataSeries.LinePatternEnum.Solid, OnLinePatternChange));

        [System.ComponentModel.Category("Common Properties")]
        public DataSeries.LinePatternEnum LinePattern
        {
            get { return (DataSeries.LinePatternEnum)GetValue(LinePatternProperty); }
            set { SetValue(LinePatternProperty, value); }
        }

        private static void OnLinePatternChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            DataSeries.LinePatternEnum oldValue = (DataSeries.LinePatternEnum)e.OldValue;
            DataSeries.LinePatternEnum newValue = myGauge.LinePattern;
            myGauge.OnLinePatternChanged(oldValue, newValue);
        }

        protected virtual void OnLinePatternChanged(DataSeries.LinePatternEnum oldValue, DataSeries.LinePatternEnum newValue)
        {
            Refresh();
        }

        #endregion Line Pattern

        #region Gridline Brush

        /// <summary>
        /// Gridline colour passed to ChartStyle; the default is black.
        /// </summary>
        public static DependencyProperty GridBrushProperty = DependencyProperty.Register("GridBrush", typeof(Brush), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(Brushes.Black, OnGridBrushChange));

        [System.ComponentModel.Category("Common Properties")]
        public Brush GridBrush
        {
            get { return (Brush)GetValue(GridBrushProperty); }
            set { SetValue(GridBrushProperty, value); }
        }

        private static void OnGridBrushChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            Brush oldValue = (Brush)e.OldValue;
            Brush newValue = myGauge.GridBrush;
            myGauge.OnGridBrushChanged(oldValue, newValue);
        }

        protected virtual void OnGridBrushChanged(Brush oldValue, Brush newValue)
        {
            Refresh();
        }

        #endregion Gridline Brush

        #region Gridline Pattern

        /// <summary>
        /// Gridline dash pattern, using ChartStyle's enumeration; the default is Dot.
        /// </summary>
        public static DependencyProperty GridlinePatternProperty = DependencyProperty.Register("GridlinePattern", typeof(ChartStyle.GridlinePatternEnum), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(ChartStyle.GridlinePatternEnum.Dot, OnGridlinePatternChange));

        [System.ComponentModel.Category("Common Properties")]
        public ChartStyle.GridlinePatternEnum GridlinePattern
        {
            get { return (ChartStyle.GridlinePatternEnum)GetValue(GridlinePatternProperty); }
            set { SetValue(GridlinePatternProperty, value); }
        }

        private static void OnGridlinePatternChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            ChartStyle.GridlinePatternEnum oldValue = (ChartStyle.GridlinePatternEnum)e.OldValue;
            ChartStyle.GridlinePatternEnum newValue = myGauge.GridlinePattern;
            myGauge.OnGridlinePatternChanged(oldValue, newValue);
        }

        protected virtual void OnGridlinePatternChanged(ChartStyle.GridlinePatternEnum oldValue, ChartStyle.GridlinePatternEnum newValue)
        {
            Refresh();
        }

        #endregion Gridline Pattern

        #region Grid Background Brush

        /// <summary>
        /// Fill behind the plot area passed to ChartStyle; the default is white.
        /// </summary>
        public static DependencyProperty GridBackgroundBrushProperty = DependencyProperty.Register("GridBackgroundBrush", typeof(Brush), typeof(CompressorGraph),
            new FrameworkPropertyMetadata(Brushes.White, OnGridBackgroundBrushChange));

        [System.ComponentModel.Category("Common Properties")]
        public Brush GridBackgroundBrush
        {
            get { return (Brush)GetValue(GridBackgroundBrushProperty); }
            set { SetValue(GridBackgroundBrushProperty, value); }
        }

        private static void OnGridBackgroundBrushChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CompressorGraph myGauge = (CompressorGraph)sender;
            Brush oldValue = (Brush)e.OldValue;
            Brush newValue = myGauge.GridBackgroundBrush;
            myGauge.OnGridBackgroundBrushChanged(oldValue, newValue);
        }

        protected virtual void OnGridBackgroundBrushChanged(Brush oldValue, Brush newValue)
        {
            Refresh();
        }

        #endregion Grid Background Brush

        #endregion Dependency Properties

        /// <summary>
        /// Computes the output level for input x. Below the threshold the slope is 1; above it the
        /// slope is 1/ratio, and the gain is added in both cases. Example: threshold -20, ratio 4,
        /// gain 0, x 0 gives 0 - 20 * 0.75 = -15.
        /// </summary>
        private double YPlot(double x, double theshold, double ratio, double gain)
        {
            // At x equal to the threshold both branches give x + gain, so the two line segments
            // meet and the curve has no jump at the knee.
            if (x < theshold)
            {
                return x + gain;
            }
            // The amount above the threshold is scaled by 1/ratio, because subtracting (x - t) *
            // (1 - 1/r) leaves t + (x - t)/r + gain. A ratio of 1 subtracts nothing, so the curve
            // stays a straight line.
            return x + gain - (x - theshold) * (1 - 1 / ratio);
        }

        // Create the chart
        private void AddChart()
        {
            // Fresh objects are created on every call; Refresh has already cleared the canvases,
            // so the earlier objects are simply dropped.
            _cs = new ChartStyle();
            _dc = new DataCollection();
            _ds = new DataSeries();

            // The style draws onto the two canvases from the XAML: the plot area and the
            // surrounding text layer.
            _cs.ChartCanvas = this.chartCanvas;
            _cs.TextCanvas = this.textCanvas;
            _cs.TitleVisibility = this.TitleVisibility;

            _cs.Title = this.Title;
            _cs.YLabel = this.YLabel;
            _cs.XLabel = this.XLabel;

            // Axis ranges come straight from the properties, which coercion keeps at or above
            // their minimums.
            _cs.Xmin = this.XAxisMin;
            _cs.Xmax = this.XAxisMax;
            _cs.Ymin = this.YAxisMin;
            _cs.Ymax = this.YAxisMax;

            _cs.GridlinePattern = this.GridlinePattern;
            _cs.GridlineColor = this.GridBrush;
            _cs.GridBackgroundBrush = this.GridBackgroundBrush;

            // Receives the title and axis-label text blocks; every style field is assigned above,
            // before this call.
            _cs.AddChartStyle(this.tbTitle, this.tbXLabel, this.tbYLabel);

            // Line appearance for the single curve is taken from the plot properties.
            _ds = new DataSeries();
            _ds.LineColor = this.PlotBrush;
            _ds.LinePattern = this.LinePattern;
            _ds.LineThickness = this.LineThickness;

            // Samples the curve at one-unit steps from XAxisMin. The defaults -40..20 give 61
            // points at -40, -39, and so on up to 20; with a fractional span such as -40.5..20,
            // the last point is 19.5, short of the maximum. Equal bounds give a single point.
            for (double i = this.XAxisMin; i <= this.XAxisMax; i++)
            {
                _ds.LineSeries.Points.Add(new Point(i, YPlot(i, this.Threshold, this.Ratio, this.Gain)));
            }

            // The single series is registered with the collection and then drawn through the
            // style, which supplies the axis scaling.
            _dc.DataList.Add(_ds);
            _dc.AddLines(_cs);
        }

        /// <summary>
        /// Rebuilds the entire chart from the current property values; every property hook and the
        /// size-change handler go through here.
        /// </summary>
        private void Refresh()
        {
            // Matches the text layer to the grid's laid-out size. Before the first layout pass,
            // ActualWidth and ActualHeight are still 0.
            textCanvas.Width = chartGrid.ActualWidth;
            textCanvas.Height = chartGrid.ActualHeight;

            // Keeps the first child of textCanvas and removes everything after it, which clears
            // the text and elements added by the previous drawing; the canvas must already hold at
            // least one child.
            textCanvas.Children.RemoveRange(1, textCanvas.Children.Count - 1);
            // The plot area is emptied completely, because AddChart draws the gridlines and curve
            // again.
            chartCanvas.Children.Clear();
            AddChart();
        }

        /// <summary>
        /// Redraws whenever the grid's size changes, so that the canvases and the scaled curve fit
        /// the new layout.
        /// </summary>
        private void chartGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Refresh();
        }
    }
}
