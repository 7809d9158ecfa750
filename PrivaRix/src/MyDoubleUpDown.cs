using System.Windows;
using System.Windows.Input;

namespace PrivaRix
{
    public delegate void DoubleUpDownMouseChangeDelegate(object sender, DoubleUpDownIsMouseChangeEventArgs e);

    /// <summary>
    /// The numeric box of the gain controls. It tells its host when a mouse press on it starts and
    /// ends, the way IndexRangeSlider does for its thumbs.
    /// </summary>
    public class MyDoubleUpDown : Xceed.Wpf.Toolkit.DoubleUpDown
    {
        public static readonly RoutedEvent IsMouseChangeEvent = EventManager.RegisterRoutedEvent("DoubleUpDownIsMouseChange", RoutingStrategy.Bubble, typeof(DoubleUpDownMouseChangeDelegate), typeof(MyDoubleUpDown));

        internal bool IsMouseChange { get; set; }

        public event DoubleUpDownMouseChangeDelegate DoubleUpDownIsMouseChange
        {
            add { AddHandler(IsMouseChangeEvent, value); }
            remove { RemoveHandler(IsMouseChangeEvent, value); }
        }

        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseDown(e);
            OnIsMouseChange(e, true);
        }

        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseUp(e);
            OnIsMouseChange(e, false);
        }

        private void OnIsMouseChange(MouseButtonEventArgs e, bool isMouseChange)
        {
            if (e.ChangedButton != MouseButton.Left)
                return;

            IsMouseChange = isMouseChange;
            DoubleUpDownIsMouseChangeEventArgs args = new DoubleUpDownIsMouseChangeEventArgs(this);
            args.RoutedEvent = IsMouseChangeEvent;
            RaiseEvent(args);
        }
    }

    public class DoubleUpDownIsMouseChangeEventArgs : RoutedEventArgs
    {
        public DoubleUpDownIsMouseChangeEventArgs(MyDoubleUpDown upDown)
            : base(null, upDown)
        {
            IsMouseChange = upDown.IsMouseChange;
        }

        /// <summary>
        /// True while the left button is held down on the box.
        /// </summary>
        public bool IsMouseChange { get; private set; }
    }
}
