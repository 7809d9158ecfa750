using System.Windows;

namespace PrivaRix
{
    /// <summary>
    /// Which thumb of a range slider a mouse change concerns.
    /// </summary>
    public enum EMinMax
    {
        Min,
        Max
    }

    public delegate void IndexRangeSelectionChangedEventHandler(object sender, IndexRangeSelectionChangedEventArgs e);

    public delegate void IndexRangeMouseChangeDelegate(object sender, IndexRangeIsMouseChangeEventArgs e);

    /// <summary>
    /// Carries the selection as it stands when the event is raised.
    /// </summary>
    public class IndexRangeSelectionChangedEventArgs : RoutedEventArgs
    {
        public IndexRangeSelectionChangedEventArgs(IndexRangeSlider slider)
            : base(null, slider)
        {
            MinIndex = slider.MinIndex;
            MaxIndex = slider.MaxIndex;
        }

        public int MinIndex { get; private set; }

        public int MaxIndex { get; private set; }
    }

    /// <summary>
    /// Raised when the left button goes down or up on a thumb; IsMouseChange is true between the two.
    /// </summary>
    public class IndexRangeIsMouseChangeEventArgs : RoutedEventArgs
    {
        public IndexRangeIsMouseChangeEventArgs(IndexRangeSlider slider, EMinMax minMax)
            : base(null, slider)
        {
            IsMouseChange = slider.IsMouseChange;
            MinMax = minMax;
        }

        public bool IsMouseChange { get; private set; }

        public EMinMax MinMax { get; private set; }
    }
}
