/*
 * Wraps an inner range control, PART_CoarseGain, with a caption and exposes its position as the
 * dependency property Value. Setting Value pushes the number into PART_CoarseGain through
 * OnValueChange. User input flows back through the ValueChanged and PreviewMouseUp handlers, which
 * write to userControl's Value. IsChangeOnMouseUp picks which of those two handlers does the
 * write-back: every intermediate change, or only the final position when the mouse button is
 * released. DetailLevel, HasComm, Indeterminate and IndeterminateBrush are stored to satisfy
 * IPropertyControl.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrivaRix
{
    /// <summary>
    /// UserControl for Coarse gain slider.
    /// </summary>
    public partial class CoarseGain : UserControl, IPropertyControl
    {
        #region DependencyProperties

        /// <summary>
        /// WPF does not run a change callback for a default value, so PART_CoarseGain keeps
        /// whatever position its markup gives it until Value is first set to something other than
        /// 0.
        /// </summary>
        public static DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(CoarseGain), new FrameworkPropertyMetadata((double)0, OnValueChange));
        /// <summary>
        /// The default text "Coarse Gain" is likewise never pushed by OnCoarseGainLabelChange;
        /// labelCoarseGain shows its markup content until CoarseGainLabel is assigned.
        /// </summary>
        public static DependencyProperty CoarseGainLabelProperty = DependencyProperty.Register("CoarseGainLabel", typeof(string), typeof(CoarseGain), new FrameworkPropertyMetadata((string)"Coarse Gain", OnCoarseGainLabelChange));
        public static DependencyProperty DetailLevelProperty = DependencyProperty.Register("DetailLevel", typeof(PropertyControlsCommon.EDetailLevel), typeof(CoarseGain), new FrameworkPropertyMetadata((PropertyControlsCommon.EDetailLevel)(PropertyControlsCommon.EDetailLevel.High), OnDetailLevelChange));
        public static DependencyProperty HasCommProperty = DependencyProperty.Register("HasComm", typeof(Boolean), typeof(CoarseGain), new FrameworkPropertyMetadata((Boolean)false, OnHasCommChange));
        public static DependencyProperty IndeterminateProperty = DependencyProperty.Register("Indeterminate", typeof(Boolean), typeof(CoarseGain), new FrameworkPropertyMetadata((Boolean)false, OnIndeterminateChange));
        /// <summary>
        /// The default brush is fetched once, when the type registers this property, so every
        /// CoarseGain that never sets IndeterminateBrush shares that one brush instance.
        /// </summary>
        public static DependencyProperty IndeterminateBrushProperty = DependencyProperty.Register("IndeterminateBrush", typeof(Brush), typeof(CoarseGain), new FrameworkPropertyMetadata((Brush)ControlsCommon.GetDefaultIndeterminateBrush()));
        /// <summary>
        /// False, the default, reports each slider movement through Value; true holds Value back
        /// until the mouse button is released.
        /// </summary>
        public static DependencyProperty IsChangeOnMouseUpProperty = DependencyProperty.Register("IsChangeOnMouseUp", typeof(Boolean), typeof(CoarseGain), new FrameworkPropertyMetadata((Boolean)false, OnIsChangeOnMouseUpChange));

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the CoarseGain class.
        /// </summary>
        public CoarseGain()
        {
            this.InitializeComponent();
        }

        #endregion

        #region CLR interfaces

        [Category("Common Properties")]
        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, (double)value); }
        }

        /// <summary>
        /// Change callbacks only fire on a real change, so the round trip Value to PART_CoarseGain
        /// to ValueChanged to Value settles after one pass. Setting Value to 3 moves the inner
        /// control to 3; its ValueChanged writes 3 back, which raises no second callback.
        /// </summary>
        private static void OnValueChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            CoarseGain thisControl = (CoarseGain)(sender as CoarseGain);
            thisControl.PART_CoarseGain.Value = (double)e.NewValue;
        }
        
        [Category("Common Properties")]
        public string CoarseGainLabel
        {
            get { return (string)GetValue(CoarseGainLabelProperty); }
            set { SetValue(CoarseGainLabelProperty, (String)value); }
        }

        /// <summary>
        /// Mirrors the caption into labelCoarseGain; a null value clears the label.
        /// </summary>
        private static void OnCoarseGainLabelChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((CoarseGain)(sender as CoarseGain)).labelCoarseGain.Content = (string)e.NewValue;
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
        
        [Category("IPropertyControl")]
        public Boolean HasComm
        {
            get { return (Boolean)GetValue(HasCommProperty); }
            set { SetValue(HasCommProperty, value); }
        }

        private static void OnHasCommChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        [Category("IPropertyControl")]
        public Boolean Indeterminate
        {
            get { return (Boolean)GetValue(IndeterminateProperty); }
            set { SetValue(IndeterminateProperty, value); }
        }

        private static void OnIndeterminateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }

        [Category("IPropertyControl")]
        public Brush IndeterminateBrush
        {
            get { return (Brush)GetValue(IndeterminateBrushProperty); }
            set { SetValue(IndeterminateBrushProperty, (Brush)value); }
        }

        [Category("Common Properties")]
        public Boolean IsChangeOnMouseUp
        {
            get { return (Boolean)GetValue(IsChangeOnMouseUpProperty); }
            set { SetValue(IsChangeOnMouseUpProperty, value); }
        }

        private static void OnIsChangeOnMouseUpChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            bool newMiusDownState = (bool)e.NewValue;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Live mode: each value the inner control reports is copied out at once, so bindings on
        /// Value follow a drag step by step.
        /// </summary>
        private void PART_CoarseGain_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (this.IsChangeOnMouseUp == false)
            { 
                this.userControl.Value = (double)e.NewValue;
            }
        }

        private void PART_CoarseGain_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }
 
        /// <summary>
        /// Deferred mode: when the mouse is released, the inner control's current position is
        /// copied out in one write. Dragging from 0 to 5 leaves Value at 0 throughout the drag,
        /// then sets it to 5 on release.
        /// </summary>
        private void PART_CoarseGain_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (this.IsChangeOnMouseUp == true)
            {
                this.userControl.Value = (double)this.PART_CoarseGain.Value;
            }
        }

        #endregion
    }
}
