using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace PrivaRix
{
    /// <summary>
    /// A vertical bar meter: the track is drawn in Background, and the part from the bottom up to
    /// Level is filled with a green, yellow and red gradient that spans MinLevel to MaxLevel.
    /// </summary>
    public class GradientMeter : FrameworkElement
    {
        public static readonly DependencyProperty LevelProperty = DependencyProperty.Register("Level", typeof(double), typeof(GradientMeter),
            new FrameworkPropertyMetadata(-30.0, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty MinLevelProperty = DependencyProperty.Register("MinLevel", typeof(double), typeof(GradientMeter),
            new FrameworkPropertyMetadata(-30.0, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty MaxLevelProperty = DependencyProperty.Register("MaxLevel", typeof(double), typeof(GradientMeter),
            new FrameworkPropertyMetadata(20.0, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(GradientMeter),
            new FrameworkPropertyMetadata(Brushes.Black, FrameworkPropertyMetadataOptions.AffectsRender));

        private static readonly Brush _levelBrush = CreateLevelBrush();

        [Category("Common Properties")]
        public double Level
        {
            get { return (double)GetValue(LevelProperty); }
            set { SetValue(LevelProperty, value); }
        }

        [Category("Common Properties")]
        public double MinLevel
        {
            get { return (double)GetValue(MinLevelProperty); }
            set { SetValue(MinLevelProperty, value); }
        }

        [Category("Common Properties")]
        public double MaxLevel
        {
            get { return (double)GetValue(MaxLevelProperty); }
            set { SetValue(MaxLevelProperty, value); }
        }

        [Category("Common Properties")]
        public Brush Background
        {
            get { return (Brush)GetValue(BackgroundProperty); }
            set { SetValue(BackgroundProperty, value); }
        }

        /// <summary>
        /// The share of the track that Level fills, from 0 to 1. Levels outside the range draw as
        /// empty or full: with MinLevel -30 and MaxLevel 20, a Level of -5 gives 0.5.
        /// </summary>
        private double FillFraction
        {
            get
            {
                double range = MaxLevel - MinLevel;
                if (range <= 0)
                    return 0.0;
                return Math.Min(Math.Max((Level - MinLevel) / range, 0.0), 1.0);
            }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            Rect track = new Rect(0, 0, ActualWidth, ActualHeight);
            drawingContext.DrawRectangle(Background, null, track);

            double fill = ActualHeight * FillFraction;
            // The brush is mapped onto the whole track, so a colour always stands for the same level.
            drawingContext.PushClip(new RectangleGeometry(new Rect(0, ActualHeight - fill, ActualWidth, fill)));
            drawingContext.DrawRectangle(_levelBrush, null, track);
            drawingContext.Pop();
        }

        private static Brush CreateLevelBrush()
        {
            LinearGradientBrush brush = new LinearGradientBrush();
            brush.StartPoint = new Point(0, 1);
            brush.EndPoint = new Point(0, 0);
            brush.GradientStops.Add(new GradientStop(Colors.LimeGreen, 0.0));
            brush.GradientStops.Add(new GradientStop(Colors.Yellow, 0.75));
            brush.GradientStops.Add(new GradientStop(Colors.Red, 1.0));
            brush.Freeze();
            return brush;
        }
    }

    /// <summary>
    /// The meter of NewMeterControl; it draws like GradientMeter.
    /// </summary>
    public class NewGradientMeter : GradientMeter
    {
    }
}
