/*
 * Validates that a bound string parses as an int between MinInt and MaxInt inclusive, and returns
 * either a numeric-format message or a range message built from both bounds.
 */
using System;
using System.Windows.Controls;

namespace Common.ValidationRules
{
    public class IntValidationRule : ValidationRule
    {
        /// <summary>
        /// Both bounds start at zero, so unless they are set only 0 passes.
        /// </summary>
        int minInt;
        int maxInt;

        public int MinInt
        {
            get { return minInt; }
            set { minInt = value; }
        }

        public int MaxInt
        {
            get { return maxInt; }
            set { maxInt = value; }
        }

        public override ValidationResult Validate
            (object value, System.Globalization.CultureInfo cultureInfo)
        {
            int result;
            if (string.IsNullOrEmpty(value as string))
            { 
                return new ValidationResult(false, Properties.Resources.MustBeNumericErrMsg);
            }
            
            // Values beyond the int range, such as 99999999999, fail parsing here and get the
            // numeric message rather than the range one.
            if (!int.TryParse((string)value, out result))
            {
                return new ValidationResult(false, Properties.Resources.MustBeNumericErrMsg);
            }

            if (result < minInt || result > maxInt)
            {
                string msg = String.Format(Properties.Resources.IntegerMustBeBetweenValues, minInt, maxInt);
                return new ValidationResult(false, msg);
            }

            return new ValidationResult(true, null);
        }
    }
}
