/*
 * A WPF range slider whose two ends select positions in ValueCollection, a list of doubles:
 * MaxIndex sits at the low-index end (index 0) and MinIndex at the high-index end (Count - 1), and
 * MinIndex's coercion keeps it above MaxIndex. Each index has a paired value property, and
 * coercion callbacks keep each index and its value in step. ReCalculateThickness turns the indices
 * into widths or heights of two edge rectangles and the centre thumb. In the other direction,
 * thumb drags resize those elements through MoveThumb, and ReCalculateRangeSelected reads the new
 * sizes back into indices under _internalUpdate and raises one RangeSelectionChanged event. Most
 * of this waits for OnApplyTemplate, which fetches the template parts, sets
 * _applyTemplateInitialized and seeds the indices; hover adorners over the end thumbs show
 * caller-supplied content and are hidden by one-second timers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace PrivaRix
{
    /// <summary>
    /// The template is expected to supply these six named parts; any that is missing or of another
    /// type is replaced by a fresh, unattached instance in OnApplyTemplate, so the control still
    /// runs but that element does not appear on screen.
    /// </summary>
    [DefaultEvent("RangeSelectionChanged")]
    [TemplatePart(Name = "PART_RangeSliderContainer", Type = typeof(StackPanel))]
    [TemplatePart(Name = "PART_MinimumEdge", Type = typeof(Rectangle))]
    [TemplatePart(Name = "PART_MaximumEdge", Type = typeof(Rectangle))]
    [TemplatePart(Name = "PART_MinimumThumb", Type = typeof(Thumb))]
    [TemplatePart(Name = "PART_MiddleThumb", Type = typeof(Thumb))]
    [TemplatePart(Name = "PART_MaximumThumb", Type = typeof(Thumb))]
    public class IndexRangeSlider : Control
    {
        #region Type Def's
        #region Constant, Static, Read-Only
        private const double ThumbMoveRatio = .1;
        private const int MinRange = 1;
        #endregion
        #region Local Fields
        /// <summary>
        /// Template parts filled in OnApplyTemplate. The two edge rectangles and the centre thumb
        /// share the track length, and their widths (heights when vertical) encode the selection.
        /// </summary>
        private Thumb _centerThumb;
        private Thumb _minimumThumb;
        private Thumb _maximumThumb;
        private Rectangle _minimumEdge;
        private Rectangle _maximumEdge;
        private StackPanel _visualElementsContainer;
        /// <summary>
        /// Fetched from the centre thumb when the template is applied; GetAdornerLayer can return
        /// null when no adorner decorator is above the element, so each hover and key handler
        /// fetches it again in that case.
        /// </summary>
        private AdornerLayer _adornerLayer;
        /// <summary>
        /// Built once per template application around the end thumbs; the content-changed callbacks
        /// forward new content into them.
        /// </summary>
        private HoverAdorner _minAdorner;
        private HoverAdorner _maxAdorner;
        /// <summary>
        /// Set once OnApplyTemplate has fetched the parts; before that the coercion and layout
        /// callbacks leave values unchecked against the collection.
        /// </summary>
        private bool _applyTemplateInitialized;
        /// <summary>
        /// Each timer removes its thumb's adorner on its first tick, one second after it is
        /// started; the key handlers stop and restart it, so repeated key presses keep the adorner
        /// up.
        /// </summary>
        private DispatcherTimer closeMinAdornerTimer = new DispatcherTimer();
        private DispatcherTimer closeMaxAdornerTimer = new DispatcherTimer();
        #endregion
        #endregion
        
        #region Fields
        /// <summary>
        /// The metadata default is a single list that every instance would share, so the
        /// constructor stores a new list per instance through this key.
        /// </summary>
        public static readonly DependencyPropertyKey ValueCollectionPropertyKey = DependencyProperty.RegisterReadOnly("ValueCollection", typeof(List<double>), typeof(IndexRangeSlider), new PropertyMetadata(new List<double>()));
        public static DependencyProperty ValueCollectionProperty = ValueCollectionPropertyKey.DependencyProperty;
        #region Internal Flags
        /// <summary>
        /// Marks index writes made by ReCalculateRangeSelected; the property-changed callbacks then
        /// skip their own relayout and event, so that method raises a single event once both
        /// indices are written.
        /// </summary>
        private bool _internalUpdate;
        /// <summary>
        /// Stops CoerceMinIndex and CoerceMinIndexValue from setting each other's property in an
        /// endless loop.
        /// </summary>
        private bool _internalMinUpdate;
        private bool _internalMaxUpdate;        
        #endregion
        #region Indexing
        /// <summary>
        /// Both indices default to -1, the unset state; OnApplyTemplate replaces -1 with the
        /// matching end of the collection.
        /// </summary>
        public static readonly DependencyProperty MinIndexProperty = DependencyProperty.Register("MinIndex", typeof(int), typeof(IndexRangeSlider), new PropertyMetadata(-1, OnMinIndexPropertyChanged, CoerceMinIndex));
        public static readonly DependencyProperty MinIndexValueProperty = DependencyProperty.Register("MinIndexValue", typeof(double), typeof(IndexRangeSlider), new PropertyMetadata(0.0, OnMinIndexValuePropertyChanged, CoerceMinIndexValue));
        public static readonly DependencyProperty MaxIndexProperty = DependencyProperty.Register("MaxIndex", typeof(int), typeof(IndexRangeSlider), new PropertyMetadata(-1, OnMaxIndexPropertyChanged, CoerceMaxIndex));
        public static readonly DependencyProperty MaxIndexValueProperty = DependencyProperty.Register("MaxIndexValue", typeof(double), typeof(IndexRangeSlider), new PropertyMetadata(0.0, OnMaxIndexValuePropertyChanged, CoerceMaxIndexValue));
        #endregion
        #region Layout
        /// <summary>
        /// Decides whether sizes are read and written as widths or as heights throughout the
        /// control.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(System.Windows.Controls.Orientation), typeof(IndexRangeSlider), new PropertyMetadata(Orientation.Horizontal, OnOrientationChange));
        /// <summary>
        /// Applied to the end thumbs along the Orientation axis only.
        /// </summary>
        public static readonly DependencyProperty ThumbSizeProperty = DependencyProperty.Register("ThumbSize", typeof(double), typeof(IndexRangeSlider), new PropertyMetadata(9.5, OnThumbSizeChange));
        public static readonly DependencyProperty MinimumThumbAdornerContentProperty = DependencyProperty.Register("MinimumThumbAdornerContent", typeof(UIElement), typeof(IndexRangeSlider), new FrameworkPropertyMetadata(null, OnMinimumThumbAdornerContentChanged));
        public static readonly DependencyProperty MaximumThumbAdornerContentProperty = DependencyProperty.Register("MaximumThumbAdornerContent", typeof(UIElement), typeof(IndexRangeSlider), new FrameworkPropertyMetadata(null, OnMaximumThumbAdornerContentChanged));        
        #endregion
        #region Tail Flags
        public static DependencyProperty IndeterminateProperty = DependencyProperty.Register("Indeterminate", typeof(bool), typeof(IndexRangeSlider), new PropertyMetadata(false, OnIndeterminateChange));
        public static DependencyProperty IsSnapToIndexProperty = DependencyProperty.Register("IsSnapToIndex", typeof(bool), typeof(IndexRangeSlider), new PropertyMetadata(true, OnIsSnapToIndexChange));
        #endregion
        #endregion
        #region Events
        /// <summary>
        /// Both events bubble. RangeSelectionChanged follows index changes; RangeIsMouseChange
        /// follows a left-button press or release on an end thumb.
        /// </summary>
        public static readonly RoutedEvent RangeSelectionChangedEvent = EventManager.RegisterRoutedEvent("RangeSelectionChanged", RoutingStrategy.Bubble, typeof(IndexRangeSelectionChangedEventHandler), typeof(IndexRangeSlider));
        public static readonly RoutedEvent IsMouseChangeEvent = EventManager.RegisterRoutedEvent("RangeIsMouseChange", RoutingStrategy.Bubble, typeof(IndexRangeMouseChangeDelegate), typeof(IndexRangeSlider));
        #endregion
        #region Commands
        public static RoutedUICommand MoveAllForward = new RoutedUICommand();
        public static RoutedUICommand MoveAllBack = new RoutedUICommand();
        #endregion

        #region Constructors

        public IndexRangeSlider()
        {
            // The static commands are bound per instance: MoveAllForward runs
            // ResetSelection(false) and MoveAllBack runs ResetSelection(true).
            this.CommandBindings.Add(new CommandBinding(MoveAllForward, MoveAllForwardHandler));
            this.CommandBindings.Add(new CommandBinding(MoveAllBack, MoveAllBackHandler));
            closeMaxAdornerTimer.Tick += new EventHandler(closeMaxAdornerTimer_Tick);
            // One second between leaving a thumb (or the last key press) and its adorner being
            // removed.
            closeMaxAdornerTimer.Interval = TimeSpan.FromSeconds(1);
            closeMinAdornerTimer.Tick += new EventHandler(closeMinAdornerTimer_Tick);
            closeMinAdornerTimer.Interval = TimeSpan.FromSeconds(1);
            // Gives this instance its own list instead of the shared metadata default.
            this.SetValue(ValueCollectionPropertyKey, new List<double>());
        }

        #endregion
        #region Event Handler
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Edge sizes are fractions of the control's actual length, so they are recomputed
            // whenever it is resized.
            if (e.Property == ActualWidthProperty || e.Property == ActualHeightProperty)
            {
                ReCalculateThickness();
            }
        }
        private static void OnValueCollectionChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var source = (IndexRangeSlider)sender;
            if (!source._internalUpdate && source._applyTemplateInitialized)
            {
                source.ReCalculateMovableRange();
                source.ReCalculateThickness();
            }
        }
        #endregion
        #region Property's Setter & Getter
        /// <summary>
        /// Settable only inside the control through the key, since the property is registered
        /// read-only; adding or removing entries in the list raises no property change.
        /// </summary>
        [Category("Common Properties")]
        public List<double> ValueCollection
        {
            get
            {
                return (List<double>)GetValue(ValueCollectionProperty);
            }
            set
            {
                SetValue(ValueCollectionPropertyKey, value);
            }
        }
        #region Indexing
        #region Dependency Properties
        [Category("Common Properties")]
        public int MinIndex
        {
            get { return (int)GetValue(MinIndexProperty); }
            set { SetValue(MinIndexProperty, value); }
        }
        private static void OnMinIndexPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A negative index is the unset state (or an empty collection); nothing is laid out or
            // reported for it.
            if ((int)e.NewValue < 0) 
            {
                return;
            }

            var source = (IndexRangeSlider)d;
            // Skipped while ReCalculateRangeSelected writes the index, because that method raises
            // the event itself afterwards.
            if (!source._internalUpdate)
            {
                source.ReCalculateThickness();
                source.OnRangeSelectionChanged(new IndexRangeSelectionChangedEventArgs(source));
            }
        }
        /// <summary>
        /// Before the template is applied the value passes unchanged. Afterwards it is raised to at
        /// least MaxIndex + 1 and then capped at Count - 1: with five entries and MaxIndex 2, a
        /// request of 1 becomes 3 and a request of 9 becomes 4. The cap runs last, so it wins when
        /// MaxIndex is already the last index. The matching entry is then copied into
        /// MinIndexValue.
        /// </summary>
        private static object CoerceMinIndex(DependencyObject d, object value)
        {
            IndexRangeSlider source = d as IndexRangeSlider;
            if (source._applyTemplateInitialized)
            {
                if ((int)value < source.MaxIndex)
                {
                    value = source.MaxIndex + 1;
                }
                if ((int)value > source.ValueCollection.Count-1)
                {
                    value = source.ValueCollection.Count-1;
                }

                // The flag is held during the write because CoerceMinIndexValue would otherwise
                // set MinIndex again, which would coerce and set MinIndexValue in turn.
                if (!source._internalMinUpdate && (int)value >= 0)
                {
                    source._internalMinUpdate = true;
                    source.MinIndexValue = source.ValueCollection[(int)value];
                    source._internalMinUpdate = false;
                }
            }
            return value;
        }
        [Category("Common Properties")]
        public double MinIndexValue
        {
            get { return (double)GetValue(MinIndexValueProperty); }
            set { SetValue(MinIndexValueProperty, value); }
        }
        /// <summary>
        /// A value set from outside moves MinIndex to the nearest entry, then the sizes are rebuilt
        /// and the change reported.
        /// </summary>
        private static void OnMinIndexValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = (IndexRangeSlider)d;
            if (!source._internalUpdate)
            {
                source.MinIndex = source.GetNearestIndexByValue((double)e.NewValue);
                source.ReCalculateThickness();
                source.OnRangeSelectionChanged(new IndexRangeSelectionChangedEventArgs(source));
            }
        }
        /// <summary>
        /// Snaps the value to the nearest entry, e.g. with [10, 20, 30] a value of 24 becomes 20,
        /// and sets MinIndex to that entry's index unless CoerceMinIndex started this write. Before
        /// the template is applied, or with an empty collection, the value is kept as given.
        /// </summary>
        private static object CoerceMinIndexValue(DependencyObject d, object value)
        {
            IndexRangeSlider source = d as IndexRangeSlider;
            if (source._applyTemplateInitialized && source.ValueCollection.Count > 0)
            {
                int index = source.GetNearestIndexByValue((double)value);
                value = source.ValueCollection[index];
                if (!source._internalMinUpdate)
                {
                    source._internalMinUpdate = true;
                    source.MinIndex = source.GetNearestIndexByValue((double)value);
                    source._internalMinUpdate = false;
                }
            }
            return value;
        }
        [Category("Common Properties")]
        public int MaxIndex
        {
            get { return (int)GetValue(MaxIndexProperty); }
            set { SetValue(MaxIndexProperty, value); }
        }
        private static void OnMaxIndexPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = (IndexRangeSlider)d;
            // Indices outside 0..Count-1 are ignored, which also covers the -1 unset state.
            if ((int)e.NewValue < 0 || (int)e.NewValue > source.ValueCollection.Count - 1) 
            {
                return;
            }
            
            // Keeps MaxIndexValue in step with the index once the collection is in use.
            if (source._applyTemplateInitialized)
            {
                source.MaxIndexValue = source.ValueCollection[(int)e.NewValue];
            }
            if (!source._internalUpdate)
            {
                source.ReCalculateThickness();
                source.OnRangeSelectionChanged(new IndexRangeSelectionChangedEventArgs(source));
            }
        }
        /// <summary>
        /// Clamps to -1..Count-1 (an empty collection gives -1) and, for a valid index, writes the
        /// matching entry into MaxIndexValue. It makes no comparison with MinIndex.
        /// </summary>
        private static object CoerceMaxIndex(DependencyObject d, object value)
        {
            IndexRangeSlider source = d as IndexRangeSlider;
            if (source._applyTemplateInitialized)
            {
                if ((int)value < 0)
                {
                    value = -1;
                }
                if ((int)value > source.ValueCollection.Count - 1)
                {
                    value = source.ValueCollection.Count - 1;
                }
                if ((int)value >= 0)
                {
                    source.MaxIndexValue = source.ValueCollection[(int)value];
                }
            }
            return value;
        }
        [Category("Common Properties")]
        public double MaxIndexValue
        {
            get { return (double)GetValue(MaxIndexValueProperty); }
            set { SetValue(MaxIndexValueProperty, value); }
        }
        /// <summary>
        /// A value set from outside moves MaxIndex to the nearest entry, then the sizes are rebuilt
        /// and the change reported.
        /// </summary>
        private static void OnMaxIndexValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = (IndexRangeSlider)d;
            if (!source._internalUpdate)
            {
                source.MaxIndex = source.GetNearestIndexByValue((double)e.NewValue);
                source.ReCalculateThickness();
                source.OnRangeSelectionChanged(new IndexRangeSelectionChangedEventArgs(source));
            }
        }
        /// <summary>
        /// Snaps to the nearest entry as CoerceMinIndexValue does, but leaves the update of
        /// MaxIndex to OnMaxIndexValuePropertyChanged.
        /// </summary>
        private static object CoerceMaxIndexValue(DependencyObject d, object value)
        {
            IndexRangeSlider source = d as IndexRangeSlider;
            if (source._applyTemplateInitialized && source.ValueCollection.Count > 0)
            {
                int index = source.GetNearestIndexByValue((double)value);
                value = source.ValueCollection[index];
            }
            return value;
        }
        #endregion
        #region Non-Dependency Properties
        /// <summary>
        /// Index steps the two edges can span together: Count - 2, e.g. 3 for five entries. It is
        /// one less than the full index span because MinIndex stays above MaxIndex. Zero or less,
        /// meaning fewer than three entries, stops ReCalculateThickness from sizing anything.
        /// </summary>
        private int movableRange;
        /// <summary>
        /// Track length shared by the two edges: the control's length minus both end thumbs and the
        /// centre thumb's minimum size, never below 1.
        /// </summary>
        private double movableThickness;
        #endregion
        #endregion
        #region Layout
        #region Dependency Properties
        [Category("Layout Properties")]
        public System.Windows.Controls.Orientation Orientation
        {
            get { return (System.Windows.Controls.Orientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }
        private static void OnOrientationChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var source = (IndexRangeSlider)sender;
            // Orientation and thumb size change both the thumb sizes and the free track length, so
            // thumbs are resized first and the layout rebuilt after.
            if (!source._internalUpdate && source._applyTemplateInitialized)
            {
                source.UpdateThumbSize();
                source.ReCalculateMovableRange();
                source.ReCalculateThickness();
            }
        }
        [Category("Common Properties")]
        public double ThumbSize
        {
            get { return (double)GetValue(ThumbSizeProperty); }
            set { SetValue(ThumbSizeProperty, value); }
        }
        private static void OnThumbSizeChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var source = (IndexRangeSlider)sender;
            if (!source._internalUpdate && source._applyTemplateInitialized)
            {
                source.UpdateThumbSize();
                source.ReCalculateMovableRange();
                source.ReCalculateThickness();
            }
        }
        public UIElement MinimumThumbAdornerContent
        {
            get { return (UIElement)GetValue(MinimumThumbAdornerContentProperty); }
            set { SetValue(MinimumThumbAdornerContentProperty, value); }
        }
        private static void OnMinimumThumbAdornerContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = d as IndexRangeSlider;
            // Before the template is applied there is no adorner; the content current at that time
            // is passed to the adorner when it is built.
            if (source._minAdorner != null)
            {
                source._minAdorner.Container.Content = (UIElement)e.NewValue;
            }
        }
        public UIElement MaximumThumbAdornerContent
        {
            get { return (UIElement)GetValue(MaximumThumbAdornerContentProperty); }
            set { SetValue(MaximumThumbAdornerContentProperty, value); }
        }
        private static void OnMaximumThumbAdornerContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = d as IndexRangeSlider;
            if (source._maxAdorner != null)
            {
                source._maxAdorner.Container.Content = (UIElement)e.NewValue;
            }
        }
        #endregion
        #region Non-Dependency Properties
        #endregion
        #endregion
        #region Tail Flags
        #region Dependency Properties
        [Category("Common Properties")]
        public bool Indeterminate
        {
            get { return (bool)GetValue(IndeterminateProperty); }
            set { SetValue(IndeterminateProperty, value); }
        }
        private static void OnIndeterminateChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var newValue = (bool)e.NewValue;
        }
        #endregion
        #region Non-Dependency Properties
        /// <summary>
        /// True while the left button is held on an end thumb; the preview mouse handlers set it
        /// before raising RangeIsMouseChange, so handlers see the new state.
        /// </summary>
        internal bool IsMouseChange { get; set; }
        #endregion
        #region Dependency Properties
        [Category("Common Properties")]
        public bool IsSnapToIndex
        {
            get { return (bool)GetValue(IsSnapToIndexProperty); }
            set { SetValue(IsSnapToIndexProperty, value); }
        }
        private static void OnIsSnapToIndexChange(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        #endregion
        #endregion
        #endregion
        #region Events
        #region Event Handler
        /// <summary>
        /// CLR wrapper over the bubbling routed event, so handlers can be attached in code or XAML.
        /// </summary>
        public event IndexRangeSelectionChangedEventHandler RangeSelectionChanged
        {
            add
            {
                AddHandler(RangeSelectionChangedEvent, value);
            }
            remove
            {
                RemoveHandler(RangeSelectionChangedEvent, value);
            }
        }
        public event IndexRangeMouseChangeDelegate RangeIsMouseChange
        {
            add
            {
                AddHandler(IsMouseChangeEvent, value);
            }
            remove
            {
                RemoveHandler(IsMouseChangeEvent, value);
            }
        }
        #endregion
        #region Event Implementation
        private void MoveAllForwardHandler(object sender, ExecutedRoutedEventArgs e)
        {
            ResetSelection(false);
        }
        private void MoveAllBackHandler(object sender, ExecutedRoutedEventArgs e)
        {
            ResetSelection(true);
        }
        /// <summary>
        /// Dragging the maximum thumb trades length between the centre thumb and the maximum edge,
        /// so only MaxIndex is recomputed and the minimum side stays put.
        /// </summary>
        private void MaximumThumbDragDelta(object sender, DragDeltaEventArgs e)
        {
            switch (Orientation)
            {
                case Orientation.Horizontal:
                    MoveThumb(_centerThumb, _maximumEdge, e.HorizontalChange, Orientation);
                    break;
                case Orientation.Vertical:
                    MoveThumb(_centerThumb, _maximumEdge, e.VerticalChange, Orientation);
                    break;
            }
            ReCalculateRangeSelected(false, true);
        }

        /// <summary>
        /// Dragging the minimum thumb trades length between the minimum edge and the centre thumb,
        /// so only MinIndex is recomputed.
        /// </summary>
        private void MinimumThumbDragDelta(object sender, DragDeltaEventArgs e)
        {
            switch (Orientation)
            {
                case Orientation.Horizontal:
                    MoveThumb(_minimumEdge, _centerThumb, e.HorizontalChange, Orientation);
                    break;
                case Orientation.Vertical:
                    MoveThumb(_minimumEdge, _centerThumb, e.VerticalChange, Orientation);
                    break;
            }
            ReCalculateRangeSelected(true, false);
        }

        /// <summary>
        /// Dragging the centre thumb moves length from one edge to the other, so the centre keeps
        /// its size and both indices shift together.
        /// </summary>
        private void CenterThumbDragDelta(object sender, DragDeltaEventArgs e)
        {
            switch (Orientation)
            {
                case Orientation.Horizontal:
                    MoveThumb(_minimumEdge, _maximumEdge, e.HorizontalChange, Orientation);
                    break;
                case Orientation.Vertical:
                    MoveThumb(_minimumEdge, _maximumEdge, e.VerticalChange, Orientation);
                    break;
            }
            ReCalculateRangeSelected(true, true);
        }
        #endregion
        #region Utility Functions
        /// <summary>
        /// Moves length from one element to its neighbour by the drag amount, clipped so neither
        /// goes below zero. Horizontally a rightward drag grows _this: with _other at 20 and a drag
        /// of +50, change is 20, so _this gains 20 and _other ends at 0; a drag of -50 with _this
        /// at 30 gives change -30, leaving _this at 0. Vertically the sign is reversed, so a
        /// downward drag shrinks _this and grows _other.
        /// </summary>
        private static void MoveThumb(FrameworkElement _this, FrameworkElement _other, double directionChange, Orientation orientation)
        {
            double change = 0;

            switch (orientation)
            {
                case Orientation.Horizontal:
                    if (directionChange < 0)
                    {
                        change = GetChangeKeepPositive(_this.Width, directionChange);
                    }
                    else if (directionChange > 0)
                    {
                        change = -GetChangeKeepPositive(_other.Width, -directionChange);
                    }
                    _this.Width += change;
                    _other.Width -= change;
                    break;
                case Orientation.Vertical:
                    if (directionChange > 0)
                    {
                        change = -GetChangeKeepPositive(_this.Height, -directionChange);
                    }
                    else if (directionChange < 0)
                    {
                        change = GetChangeKeepPositive(_other.Height, directionChange);
                    }
                    _this.Height -= change;
                    _other.Height += change;
                    break;
            }
        }
        /// <summary>
        /// Returns the part of increment that can be applied without size going below zero: size 30
        /// with increment -50 gives max(-20, 0) - 30 = -30, while a change that keeps size positive
        /// is returned unchanged.
        /// </summary>
        private static double GetChangeKeepPositive(double size, double increment)
        {
            return Math.Max(size + increment, 0) - size;
        }
        private void ReCalculateMovableRange()
        {
            // MinimumValueIndex is Count - 1 and MaximumValueIndex is 0, so five entries give 3,
            // and an empty collection gives -1 - (-1) - 1 = -1.
            movableRange = MinimumValueIndex - MaximumValueIndex - 1;
        }
        /// <summary>
        /// Turns indices into sizes. Each edge gets movableThickness times its distance in index
        /// steps from its own end of the collection, divided by movableRange. Horizontal example
        /// with ActualWidth 200, end thumbs 10 wide, centre MinWidth 0 and five entries:
        /// movableThickness 180 and movableRange 3; MinIndex 3 gives a minimum edge of 180 * (4 -
        /// 3) / 3 = 60, MaxIndex 1 a maximum edge of 60, and the centre thumb gets 200 - 60 - 60 -
        /// 10 - 10 = 60.
        /// </summary>
        private void ReCalculateThickness()
        {
            // Nothing is resized until the parts exist, both indices are set and there are at
            // least three entries; otherwise the previous sizes stay.
            if (_minimumEdge != null && _maximumEdge != null && _centerThumb != null && MinIndex != -1 && MaxIndex != -1 && movableRange > 0)
            {
                switch (Orientation)
                {
                    case Orientation.Horizontal:
                        // Because MinIndex stays above MaxIndex, the two edges together take at
                        // most movableThickness, so the centre keeps at least its MinWidth unless
                        // movableThickness was raised to its floor of 1.
                        movableThickness = Math.Max(ActualWidth - _maximumThumb.ActualWidth - _minimumThumb.ActualWidth - _centerThumb.MinWidth, 1);
                        _minimumEdge.Width = Math.Max(movableThickness * (MinimumValueIndex - MinIndex) / movableRange, 0);
                        _maximumEdge.Width = Math.Max(movableThickness * (MaxIndex - MaximumValueIndex) / movableRange, 0);
                        _centerThumb.Width = Math.Max(ActualWidth - _minimumEdge.Width - _maximumEdge.Width - _maximumThumb.ActualWidth - _minimumThumb.ActualWidth, 0);
                        break;
                    case Orientation.Vertical:
                        movableThickness = Math.Max(ActualHeight - _maximumThumb.ActualHeight - _minimumThumb.ActualHeight  - _centerThumb.MinHeight, 1);
                        _minimumEdge.Height = Math.Max(movableThickness * (MinimumValueIndex - MinIndex) / movableRange, 0);
                        _maximumEdge.Height = Math.Max(movableThickness * (MaxIndex - MaximumValueIndex) / movableRange, 0);
                        _centerThumb.Height = Math.Max(ActualHeight - _minimumEdge.Height - _maximumEdge.Height - _maximumThumb.ActualHeight - _minimumThumb.ActualHeight, 0);
                        break;
                }
            }
        }
        /// <summary>
        /// Inverse of ReCalculateThickness for the sides named by the flags. With the numbers
        /// above, a minimum edge of 60 gives 4 - 3 * 60 / 180 = 3, which goes through
        /// ControlsCommon.RoundInc and is cast to int. An edge of exactly zero maps straight to its
        /// end of the collection. The dragged sizes themselves are left as they are here.
        /// </summary>
        private void ReCalculateRangeSelected(bool reCalculateMinIndex, bool reCalculateMaxIndex)
        {
            double minSize = 0;
            double maxSize = 0;
            switch (Orientation)
            {
                case Orientation.Horizontal:
                    minSize = _minimumEdge.Width;
                    maxSize = _maximumEdge.Width;
                    break;
                case Orientation.Vertical:
                    minSize = _minimumEdge.Height;
                    maxSize = _maximumEdge.Height;
                    break;
            }
            // Index writes made here still go through coercion, but their changed callbacks skip
            // relayout and the event, which is raised once below instead.
            _internalUpdate = true;
            if (reCalculateMinIndex)
            {
                if (minSize == 0)
                {
                    MinIndex = MinimumValueIndex;
                }
                else
                {
                    MinIndex = (int)ControlsCommon.RoundInc(MinimumValueIndex - movableRange * minSize / movableThickness, 1);
                }
            }
            if (reCalculateMaxIndex)
            {
                if (maxSize == 0)
                {      
                    MaxIndex = MaximumValueIndex;
                }
                else
                {
                    MaxIndex = (int)ControlsCommon.RoundInc(MaximumValueIndex + movableRange * maxSize / movableThickness, 1);
                }
            }
            _internalUpdate = false;
            if (reCalculateMinIndex || reCalculateMaxIndex)
            {
                OnRangeSelectionChanged(new IndexRangeSelectionChangedEventArgs(this));
            }
        }
        /// <summary>
        /// Pushes the whole selection to one end: both edges are moved by the full
        /// movableThickness, which MoveThumb clips so one edge reaches zero while the centre keeps
        /// its size; the indices are then read back and the sizes rebuilt from them. Which edge
        /// collapses follows MoveThumb's sign rule: horizontally with isStart true the minimum edge
        /// goes to zero and MinIndex becomes Count - 1, vertically the maximum edge goes to zero
        /// and MaxIndex becomes 0.
        /// </summary>
        public void ResetSelection(bool isStart)
        {
            double moveStep = movableThickness;
            moveStep = isStart ? -moveStep : moveStep;
            MoveThumb(_minimumEdge, _maximumEdge, moveStep, Orientation);
            ReCalculateRangeSelected(true, true);
            ReCalculateThickness();
        }
        private void OnRangeSelectionChanged(IndexRangeSelectionChangedEventArgs e)
        {
            e.RoutedEvent = RangeSelectionChangedEvent;
            RaiseEvent(e);
        }
        private void OnIsMouseChange(IndexRangeIsMouseChangeEventArgs e)
        {
            e.RoutedEvent = IsMouseChangeEvent;
            RaiseEvent(e);
        }
       
        #endregion
        #endregion
        #region Helper
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Any missing part is replaced by a new, unattached element, so these fields are
            // non-null from here on.
            _visualElementsContainer = EnforceInstance<StackPanel>("PART_RangeSliderContainer");
            _centerThumb = EnforceInstance<Thumb>("PART_MiddleThumb");
            _minimumEdge = EnforceInstance<Rectangle>("PART_MinimumEdge");
            _maximumEdge = EnforceInstance<Rectangle>("PART_MaximumEdge");
            _minimumThumb = EnforceInstance<Thumb>("PART_MinimumThumb");
            _maximumThumb = EnforceInstance<Thumb>("PART_MaximumThumb");

            // Wires handlers and builds the adorners, so it must follow the part lookup.
            InitializeVisualElementsContainer();
            
            // Set before seeding the indices so that these writes are coerced against the
            // collection bounds.
            _applyTemplateInitialized = true;
            // An index still at -1 was never set; the maximum then starts at index 0 and the
            // minimum at Count - 1, selecting the whole collection.
            if (MaxIndex == -1)
            {
                MaxIndex = MaximumValueIndex;
            }
            if (MinIndex == -1)
            {
                MinIndex = MinimumValueIndex;
            }
            // The seeding writes above relaid out before movableRange was computed, so the range
            // is computed and the sizes rebuilt explicitly.
            ReCalculateMovableRange();
            ReCalculateThickness();
            // Re-runs coercion so that indices set before the template was applied, which were
            // stored unchecked, are brought into range.
            InvalidateProperty(MinIndexProperty);
            InvalidateProperty(MaxIndexProperty);
        }

        /// <summary>
        /// The minimum end of the range is the last entry and the maximum end the first; an empty
        /// list gives -1 for both.
        /// </summary>
        private int MinimumValueIndex { get { return ValueCollection.Count-1; } }
        private int MaximumValueIndex 
        {
            get 
            {
                if (ValueCollection.Count < 1)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Linear scan for the entry closest to value; the comparison is strict, so ties keep the
        /// lower index, e.g. [10, 20, 30] with 25 gives 1. An empty list yields 0, which is not a
        /// valid index there.
        /// </summary>
        private int GetNearestIndexByValue(double value)
        {
            int index = 0;
            for (int i = 1; i < ValueCollection.Count; i++)
            {
                if (Math.Abs(ValueCollection[i] - value) < Math.Abs(ValueCollection[index] - value))
                {
                    index = i;
                }
            }
            return index;
        }
        /// <summary>
        /// Looks up a named template part of type T; a part that is missing or of another type
        /// yields a new T.
        /// </summary>
        private T EnforceInstance<T>(string partName) where T : FrameworkElement, new()
        {
            T element = GetTemplateChild(partName) as T;

            return element ?? new T();
        }
        /// <summary>
        /// The minimum and maximum thumbs get drag, key, mouse and hover handlers here. The centre
        /// thumb gets drag and hover handlers.
        /// </summary>
        private void InitializeVisualElementsContainer()
        {
            UpdateThumbSize();

            _minimumThumb.DragDelta += MinimumThumbDragDelta;
            _maximumThumb.DragDelta += MaximumThumbDragDelta;
            _centerThumb.DragDelta += CenterThumbDragDelta;
            _centerThumb.MouseEnter += _centerThumb_MouseEnter;
            _centerThumb.MouseLeave += _centerThumb_MouseLeave;

            _minimumThumb.MouseEnter += _minimumThumb_MouseEnter; 
            _minimumThumb.MouseLeave += _minimumThumb_MouseLeave;
            _minimumThumb.PreviewKeyDown += _minimumThumb_PreviewKeyDown; 
            _minimumThumb.PreviewMouseDown += _minimumThumb_PreviewMouseDown; 
            _minimumThumb.PreviewMouseUp += _minimumThumb_PreviewMouseUp;

            _maximumThumb.MouseEnter += _maximumThumb_MouseEnter; 
            _maximumThumb.MouseLeave += _maximumThumb_MouseLeave;
            _maximumThumb.PreviewKeyDown += _maximumThumb_PreviewKeyDown; 
            _maximumThumb.PreviewMouseDown += _maximumThumb_PreviewMouseDown; 
            _maximumThumb.PreviewMouseUp += _maximumThumb_PreviewMouseUp;
            // Can be null if no adorner decorator is above the thumb yet; the hover and key
            // handlers fetch the layer again in that case.
            _adornerLayer = AdornerLayer.GetAdornerLayer(_centerThumb);
            // Each adorner takes the content current at this point, the minimum one placed
            // bottom-left of its thumb and the maximum one top-left.
            _minAdorner = new HoverAdorner(_minimumThumb, MinimumThumbAdornerContent, HoverAdorner.EAdornerPosition.BottomLeft);
            _maxAdorner = new HoverAdorner(_maximumThumb, MaximumThumbAdornerContent, HoverAdorner.EAdornerPosition.TopLeft);
        }

        /// <summary>
        /// A left-button release ends a mouse change on this thumb; other buttons are ignored.
        /// </summary>
        private void _maximumThumb_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                IsMouseChange = false;
                OnIsMouseChange(new IndexRangeIsMouseChangeEventArgs(this, EMinMax.Max));
            }
        }

        /// <summary>
        /// A left-button press starts a mouse change on the maximum thumb, reported with
        /// EMinMax.Max.
        /// </summary>
        private void _maximumThumb_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                IsMouseChange = true;
                OnIsMouseChange(new IndexRangeIsMouseChangeEventArgs(this, EMinMax.Max));
            }
        }

        private void _minimumThumb_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                IsMouseChange = false;
                OnIsMouseChange(new IndexRangeIsMouseChangeEventArgs(this, EMinMax.Min));
            }
        }              

        /// <summary>
        /// A left-button press starts a mouse change on the minimum thumb, reported with
        /// EMinMax.Min.
        /// </summary>
        private void _minimumThumb_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
            {
                IsMouseChange = true;
                OnIsMouseChange(new IndexRangeIsMouseChangeEventArgs(this, EMinMax.Min));
            }
        }      

        /// <summary>
        /// Up lowers MaxIndex by one and Down raises it, each going through coercion; other keys
        /// are passed on. Whatever the key, the maximum adorner is then added, and if it has
        /// content the close timer is restarted so it is removed one second after the last key
        /// press.
        /// </summary>
        private void _maximumThumb_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Up : MaxIndex--; e.Handled = true; break;
                case Key.Down: MaxIndex++; e.Handled = true; break;
                default: e.Handled = false; break;
            }

            closeMaxAdornerTimer.Stop();
            if (_adornerLayer == null)
            {
                _adornerLayer = AdornerLayer.GetAdornerLayer(_maximumThumb);
            }

            HoverAdorner.RemoveAdorners(_maximumThumb);
            HoverAdorner.RemoveAdorners(_minimumThumb);

            _adornerLayer.Add(_maxAdorner);
            if (MaximumThumbAdornerContent != null)
            {
                MaximumThumbAdornerContent.Visibility = Visibility.Visible;
                closeMaxAdornerTimer.Start();
            }
        }

        /// <summary>
        /// Mirrors the maximum thumb's handler for MinIndex: Up lowers it, Down raises it, then the
        /// minimum adorner is added and its close timer restarted when it has content.
        /// </summary>
        private void _minimumThumb_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Up: MinIndex--; e.Handled = true; break;
                case Key.Down: MinIndex++; e.Handled = true; break;
                default: e.Handled = false; break;
            }

            closeMinAdornerTimer.Stop();
            if (_adornerLayer == null)
            {
                _adornerLayer = AdornerLayer.GetAdornerLayer(_minimumThumb);
            }

            HoverAdorner.RemoveAdorners(_maximumThumb);
            HoverAdorner.RemoveAdorners(_minimumThumb);

            _adornerLayer.Add(_minAdorner);
            if (MinimumThumbAdornerContent != null)
            {
                MinimumThumbAdornerContent.Visibility = Visibility.Visible;
                closeMinAdornerTimer.Start();
            }
        }  

        /// <summary>
        /// Starts the close timer of each adorner that has content, so the adorners shown on entry
        /// are removed after one second unless the pointer returns.
        /// </summary>
        private void _centerThumb_MouseLeave(object sender, MouseEventArgs e)
        {
            if (MaximumThumbAdornerContent != null)
            {
                closeMaxAdornerTimer.Start();
            }
            if (MinimumThumbAdornerContent != null)
            {
                closeMinAdornerTimer.Start();
            }
        }

        /// <summary>
        /// Hovering the centre thumb shows both adorners; the close timers are stopped first so
        /// that a pending tick does not remove them right after they are added.
        /// </summary>
        private void _centerThumb_MouseEnter(object sender, MouseEventArgs e)
        {
            closeMaxAdornerTimer.Stop();
            closeMinAdornerTimer.Stop();

            if (_adornerLayer == null)
            {
                _adornerLayer = AdornerLayer.GetAdornerLayer(_centerThumb);
            }

            HoverAdorner.RemoveAdorners(_maximumThumb);
            HoverAdorner.RemoveAdorners(_minimumThumb);

            _adornerLayer.Add(_maxAdorner);
            _adornerLayer.Add(_minAdorner);
            if (MaximumThumbAdornerContent != null)
            {
                MaximumThumbAdornerContent.Visibility = Visibility.Visible;
            }

            if (MinimumThumbAdornerContent != null)
            {
                MinimumThumbAdornerContent.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Starts the one-second removal; entering the thumb again before it fires stops the timer.
        /// </summary>
        private void _maximumThumb_MouseLeave(object sender, MouseEventArgs e)
        {
            if (MaximumThumbAdornerContent != null)
            {
                closeMaxAdornerTimer.Start();
            }
        }
     
        /// <summary>
        /// Only acts when there is content to show; with no content, hovering this thumb adds no
        /// adorner.
        /// </summary>
        private void _maximumThumb_MouseEnter(object sender, MouseEventArgs e)
        {
            if (MaximumThumbAdornerContent != null)
            {
                closeMaxAdornerTimer.Stop();

                if (_adornerLayer == null)
                {
                    _adornerLayer = AdornerLayer.GetAdornerLayer(_maximumThumb);
                }

                HoverAdorner.RemoveAdorners(_maximumThumb);
                HoverAdorner.RemoveAdorners(_minimumThumb);

                _adornerLayer.Add(_maxAdorner);
                MaximumThumbAdornerContent.Visibility = Visibility.Visible;
            }
        }

        private void _minimumThumb_MouseLeave(object sender, MouseEventArgs e)
        {
            if (MinimumThumbAdornerContent != null)
            {
                closeMinAdornerTimer.Start();
            }
        }

        private void _minimumThumb_MouseEnter(object sender, MouseEventArgs e)
        {
            if (MinimumThumbAdornerContent != null)
            {
                closeMinAdornerTimer.Stop();

                if (_adornerLayer == null)
                {
                    _adornerLayer = AdornerLayer.GetAdornerLayer(_minimumThumb);
                }

                HoverAdorner.RemoveAdorners(_maximumThumb);
                HoverAdorner.RemoveAdorners(_minimumThumb);

                _adornerLayer.Add(_minAdorner);
                MinimumThumbAdornerContent.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// A DispatcherTimer repeats, so it is stopped on its first tick before the adorner is
        /// removed from the layer.
        /// </summary>
        void closeMinAdornerTimer_Tick(object sender, EventArgs e)
        {
            if (MinimumThumbAdornerContent != null)
            {
                closeMinAdornerTimer.Stop();
                _adornerLayer.Remove(_minAdorner);
            }
        }

        void closeMaxAdornerTimer_Tick(object sender, EventArgs e)
        {
            if (MaximumThumbAdornerContent != null)
            {
                closeMaxAdornerTimer.Stop();
                _adornerLayer.Remove(_maxAdorner);
            }
        }

        /// <summary>
        /// Sets the container's stacking direction to the slider's Orientation and sizes the end
        /// thumbs along that axis only, leaving the other axis to the template; it then tags the
        /// end thumbs "Minimum" and "Maximum".
        /// </summary>
        private void UpdateThumbSize()
        {
            if (_visualElementsContainer != null && _maximumThumb != null && _maximumThumb != null)
            {
                _visualElementsContainer.Orientation = Orientation;
                switch (Orientation)
                {
                    case Orientation.Horizontal :
                        _minimumThumb.Width = ThumbSize;
                        _maximumThumb.Width = ThumbSize;                        
                        break;
                    case Orientation.Vertical :
                        _minimumThumb.Height = ThumbSize;
                        _maximumThumb.Height = ThumbSize;
                        break;
                }
                _minimumThumb.Tag = "Minimum";
                _maximumThumb.Tag = "Maximum";
            }
        }
        #endregion
    }
}
