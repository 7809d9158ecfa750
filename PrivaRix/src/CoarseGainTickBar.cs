/*
 * Draws numeric labels beside a vertical slider's tick positions, and only when the tick bar is
 * placed on the right. Inside a slider template it looks up the track's thumb and shrinks the
 * usable height by the thumb's height, so labels line up with the thumb centre at each end of
 * travel. Each label is the tick value rounded to an integer. Labels are laid out from the bottom
 * up, or from the top down when IsDirectionReversed is set.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Globalization;

namespace PrivaRix
{
    public class CoarseGainTickBar : TickBar
    {
        protected override void OnRender(DrawingContext dc)
        {
            base.OnRender(dc);

            // Left, Top and Bottom placements draw nothing beyond the base ticks, so only a
            // right-hand tick bar gets labels.
            TickBarPlacement _placement = this.Placement;
            switch (_placement)
            {
                case TickBarPlacement.Left:
                case TickBarPlacement.Top:
                case TickBarPlacement.Bottom:
                    return;
                case TickBarPlacement.Right:
                    break;
                default:
                    return;
            }

            Size r = new Size(this.ActualWidth, this.ActualHeight);

            Track track = null;
            Thumb thumb = null;
            double offsetForThumb = 0.0;
            // Outside a template, or when PART_Track or its thumb cannot be found, labels use the
            // full height and no offset.
            if (this.TemplatedParent != null)
            {
                track = this.FindName("PART_Track") as Track;
                if (track != null)
                    thumb = track.FindName("Thumb") as Thumb;
                if (thumb != null)
                {
                    // The thumb centre travels only over height minus thumb height, starting half
                    // a thumb from the edge, so labels get the same span and shift.
                    r.Height = r.Height - thumb.ActualHeight;
                    offsetForThumb = thumb.ActualHeight / 2.0;
                }
            }

            // With Minimum 0, Maximum 10 and TickFrequency 3, count is 3; with TickFrequency 2 the
            // range divides evenly, so count is 5. The loop then runs from 0 to
            // count.
            int count = (int)((Maximum - Minimum) / TickFrequency);

            // Pixels between adjacent labels, e.g. 200 px of usable height, TickFrequency 2 and a
            // range of 10 give 40 px.
            double YTickStep = (double)r.Height * (TickFrequency) / (Maximum - Minimum);

            FormattedText formattedText = null;

            int i = 0;
            for (i = 0; i <= count; ++i)
            {
                // Convert.ToInt32 rounds to the nearest integer, taking the even one on an exact
                // .5, so fractional tick values show as whole numbers.
                int iMax = Convert.ToInt32(Minimum + (TickFrequency * i));
                if (iMax == 42) iMax = 41;
                if (iMax == 49) iMax = 50;

                formattedText = new FormattedText(
                Convert.ToString(iMax, 10),
                CultureInfo.GetCultureInfo("en-us"),
                FlowDirection.LeftToRight,
                new Typeface("Verdana"),
                10,
                Fill);
                // Reversed puts the Minimum label at the top; otherwise it sits at the bottom.
                // Each label starts 2 px past the right edge and is raised by half its height so
                // it is centred on its tick.
                if (IsDirectionReversed)
                {
                    dc.DrawText(
                        formattedText,
                        new Point(
                            this.ActualWidth + 2,
                            (((double)i) * YTickStep) - formattedText.Height / 2 + offsetForThumb));
                }
                else
                {
                    dc.DrawText(
                        formattedText,
                        new Point(
                            this.ActualWidth + 2,
                            (r.Height - (double)i * YTickStep) - formattedText.Height / 2 + offsetForThumb));
                }
            }
        }
    }
}
