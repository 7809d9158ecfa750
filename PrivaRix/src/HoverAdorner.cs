/*
 * Shows a single ContentPresenter next to an adorned element, either left or right of its edge and
 * either above or below its vertical midline. Measuring passes the constraint to the presenter and
 * reports its desired size. Arranging offsets the presenter from the element according to
 * AdornerPosition. RemoveAdorners clears every adorner on an element, including adorners of other
 * types.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Documents;

namespace PrivaRix
{
    public class HoverAdorner : Adorner
    {
        public enum EAdornerPosition
        {
            TopLeft,
            BottomLeft,
            TopRight,
            BottomRight
        }

        /// <summary>
        /// Without a position argument the adorner uses the field default, BottomLeft, and has no
        /// content until Container.Content is set.
        /// </summary>
        public HoverAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
            this.Container = new ContentPresenter();
            this.AddVisualChild(this.Container);
        }

        public HoverAdorner(UIElement adornedElement, EAdornerPosition adornerPosition)
            : base(adornedElement)
        {
            this.Container = new ContentPresenter();
            this.AddVisualChild(this.Container);
            this.AdornerPosition = adornerPosition;
        }

        public HoverAdorner(UIElement adornedElement, UIElement adorner, EAdornerPosition adornerPosition)
            : base(adornedElement)
        {
            this.Container = new ContentPresenter();
            this.Container.Content = adorner;
            this.AddVisualChild(this.Container);
            this.AdornerPosition = adornerPosition;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            this.Container.Measure(constraint);
            return this.Container.DesiredSize;
        }

        /// <summary>
        /// For a 100x40 element and 60x20 content, BottomLeft gives (-60, 20), so the content's top
        /// is at the midline. TopLeft gives (-60, 0), so its bottom is at the midline. The
        /// right-hand cases use x = 100. The rectangle is sized to finalSize, not to the content's
        /// desired size.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            double x = 0.0;
            double y = 0.0;

            switch (AdornerPosition)
            {
                case EAdornerPosition.BottomLeft:
                    x = -this.Container.DesiredSize.Width;
                    y = this.AdornedElement.RenderSize.Height / 2;
                    break;
                case EAdornerPosition.TopLeft:
                    x = -this.Container.DesiredSize.Width;
                    y = -this.Container.DesiredSize.Height + this.AdornedElement.RenderSize.Height / 2;
                    break;
                case EAdornerPosition.BottomRight:
                    x = this.AdornedElement.RenderSize.Width;
                    y = this.AdornedElement.RenderSize.Height / 2;
                    break;
                case EAdornerPosition.TopRight:
                    x = this.AdornedElement.RenderSize.Width;
                    y = -this.Container.DesiredSize.Height + this.AdornedElement.RenderSize.Height / 2;
                    break;
            }

            Container.Arrange(new Rect(new Point(x, y), finalSize));

            return finalSize;
        }

        /// <summary>
        /// The index is ignored because VisualChildrenCount reports exactly one child, the
        /// container.
        /// </summary>
        protected override Visual GetVisualChild(int index)
        {
            return this.Container;
        }

        internal ContentPresenter Container { get; set; }

        private EAdornerPosition _adornerPosition = EAdornerPosition.BottomLeft;
        internal EAdornerPosition AdornerPosition
        {
            get { return _adornerPosition; }
            set { _adornerPosition = value; }
        }

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        /// <summary>
        /// Returns quietly when the element has no adorner layer above it, or when GetAdorners
        /// finds none for it and returns null.
        /// </summary>
        public static void RemoveAdorners(UIElement adornedControl)
        {
            AdornerLayer myAdornerLayer = AdornerLayer.GetAdornerLayer(adornedControl);
            if (myAdornerLayer == null)
                return;
            Adorner[] theArray = myAdornerLayer.GetAdorners(adornedControl);
            if (theArray != null)
            {
                foreach (var item in theArray)
                {
                    myAdornerLayer.Remove(item);
                }
            }
        }
    }
}
