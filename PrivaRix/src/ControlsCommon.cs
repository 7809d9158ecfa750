using System;
using System.Windows.Media;

namespace PrivaRix
{
    /// <summary>
    /// Holds what the property controls share: the active state of the LED and status buttons, the
    /// brush shown over indeterminate values and the rounding to an increment.
    /// </summary>
    public static class ControlsCommon
    {
        public enum EActiveState
        {
            Off,
            On,
            Indeterminate
        }

        /// <summary>
        /// A half-transparent grey. It is frozen because it is the shared default value of several
        /// dependency properties.
        /// </summary>
        public static Brush GetDefaultIndeterminateBrush()
        {
            SolidColorBrush brush = new SolidColorBrush(Color.FromArgb(0x80, 0x80, 0x80, 0x80));
            brush.Freeze();
            return brush;
        }

        /// <summary>
        /// Rounds value to the nearest multiple of increment, halves away from zero: 1.26 with 0.5
        /// gives 1.5, and 2.5 with 1 gives 3. An increment of 0 or less leaves value as it is.
        /// </summary>
        public static double RoundInc(double value, double increment)
        {
            if (increment <= 0)
                return value;

            return Math.Round(value / increment, MidpointRounding.AwayFromZero) * increment;
        }
    }
}
